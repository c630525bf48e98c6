/*
 * Declares a dispatch-only COM event interface with two events: a trace carrying a count and data
 * as VARIANTs, and completion of a variable-area erase reported as an FIStatus.
 */
namespace CalveVio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The Guid and DispIds 1 and 2 must match the component's type information, because events are
    /// routed by DispId.
    /// </summary>
    [ComImport, Guid("80C69F65-A06D-4043-A696-9A43B383A485"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIOSEDrvEvents
    {
        /// <dispid>0x00000001</dispid>
        [DispId(1)]
        void EvTraceTest([In, MarshalAs(UnmanagedType.Struct)] object count, [In, MarshalAs(UnmanagedType.Struct)] object data);

        /// <dispid>0x00000002</dispid>
        [DispId(2)]
        void EvEraseVariableAreaCompleted([In] FIStatus status);
    }
}
