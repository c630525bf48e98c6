/*
 * Delegate matching the EvRunTrackerCollimationWithTiltValues event: a status plus X and Y tilt
 * integers.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvRunTrackerCollimationWithTiltValuesEventHandler([In] FIStatus status, [In] int tiltX, [In] int tiltY);
}
