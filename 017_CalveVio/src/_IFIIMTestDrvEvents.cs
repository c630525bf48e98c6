/*
 * Declares a second dispatch-only COM event interface with four diagnostic events: a radio trace
 * with three VARIANT payloads, two variable-update notifications that carry only an FIStatus, and
 * per-process OS statistics.
 */
namespace CalveVio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The last three members' parameters lack [In], which for by-value parameters matches the
    /// default marshalling direction; as elsewhere, the DispId selects the method.
    /// </summary>
    [ComImport, Guid("A8E52350-F829-48F7-B8B4-E1F077C0FA3A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIIMTestDrvEvents
    {
        /// <dispid>0x00000001</dispid>
        [DispId(1)]
        void EvRadioTrace([In, MarshalAs(UnmanagedType.Struct)] object Time, [In, MarshalAs(UnmanagedType.Struct)] object str, [In, MarshalAs(UnmanagedType.Struct)] object data);

        /// <dispid>0x00000002</dispid>
        [DispId(2)]
        void EvUpdateVariablesR4(FIStatus status);

        /// <dispid>0x00000003</dispid>
        [DispId(3)]
        void EvUpdateVariablesR5(FIStatus status);

        /// <dispid>0x00000004</dispid>
        [DispId(4)]
        void EvGetOsStatistics(FIStatus status, int processID, [MarshalAs(UnmanagedType.Struct)] object Name, int signalCount, int signalMemory, int processLoad);
    }
}
