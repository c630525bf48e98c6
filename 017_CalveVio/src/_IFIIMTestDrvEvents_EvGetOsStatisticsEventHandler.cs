/*
 * Delegate matching the EvGetOsStatistics event, with the process name passed as a VARIANT object
 * between integer counters.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMTestDrvEvents_EvGetOsStatisticsEventHandler(FIStatus status, int processID, [MarshalAs(UnmanagedType.Struct)] object Name, int signalCount, int signalMemory, int processLoad);
}
