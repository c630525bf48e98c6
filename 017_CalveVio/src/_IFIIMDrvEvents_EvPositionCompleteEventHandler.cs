/*
 * Delegate matching the EvPositionComplete event, which carries only an FIStatus.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvPositionCompleteEventHandler([In] FIStatus status);
}
