/*
 * Delegate matching the EvAveragedTracking event: a status plus the averaged sample count.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvAveragedTrackingEventHandler([In] FIStatus status, [In] int averagedSamples);
}
