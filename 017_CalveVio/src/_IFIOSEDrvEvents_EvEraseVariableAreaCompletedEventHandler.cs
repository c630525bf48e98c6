/*
 * Delegate matching the EvEraseVariableAreaCompleted event, which carries only an FIStatus.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIOSEDrvEvents_EvEraseVariableAreaCompletedEventHandler([In] FIStatus status);
}
