/*
 * Delegate matching the EvGreenPointingLaserDataEvent event: a status plus an integer temperature.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvGreenPointingLaserDataEventEventHandler([In] FIStatus status, [In] int Temperature);
}
