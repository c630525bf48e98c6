/*
 * Delegate matching the EvMeasureTrackerCollimation event, with its six parameters in the same
 * order: status, reason, two collimation errors, distance and distance range.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvMeasureTrackerCollimationEventHandler([In] FIStatus status, [In] IMMeasureTrackerCollimationReason Reason, [In] int NewHorCollErr, [In] int NewVertCollErr, [In] int Dist, [In] IMMeasureTrackerCollimationDistRange distRange);
}
