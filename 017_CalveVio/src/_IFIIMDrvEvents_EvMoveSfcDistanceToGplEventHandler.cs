/*
 * Delegate matching the EvMoveSfcDistanceToGpl event, which carries only an FIStatus.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvMoveSfcDistanceToGplEventHandler([In] FIStatus status);
}
