/*
 * Delegate matching the EvInstrumentBalanced event, passing a status and an IMBalancedReason
 * value.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvInstrumentBalancedEventHandler([In] FIStatus status, [In] IMBalancedReason Reason);
}
