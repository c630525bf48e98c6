/*
 * Declares managed views of native COM interfaces so that .NET code can call a COM driver object
 * through a runtime-callable wrapper. Each interface is bound by the GUID given as its interface
 * ID, and every call is forwarded to the native object, so none of the methods has a managed body.
 * Values typed as object travel as COM VARIANTs. Because the interfaces are dual and not marked
 * IDispatch-only, early-bound calls use vtable slots in the order the members are declared.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must equal the native interface ID or the cast from the COM object fails. The
    /// member order must match the native vtable, so reordering or inserting members sends calls to
    /// the wrong slot.
    /// </summary>
    [ComImport, Guid("99B445A3-907D-47FD-9A42-03DF97A71EFF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IFIPSMDrv
    {
        /// <summary>
        /// The result is marshalled from a VARIANT, so callers get a boxed value whose runtime type
        /// depends on what the driver returns for that VarID.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetProductionData([In] PSMProductionVars VarID);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void SetProductionData([In] PSMProductionVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreProductionData([In] PSMProductionVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetVariable([In] FIPSMVars VarID);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void SetVariable([In] FIPSMVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreVariable([In] FIPSMVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object Capabilities();
    }

    [ComImport, Guid("2972F9C0-D9C8-422D-823B-3B56A0618AA5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IFIPowerDrv
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void SetIMPowerStatusEventRate([In, MarshalAs(UnmanagedType.Struct)] object Rate);
        /// <summary>
        /// Passed by reference as an in/out VARIANT: whatever the caller puts in is sent, and the
        /// driver's value replaces it on return.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void GetPowerSource([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Source);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPowerSource([In, MarshalAs(UnmanagedType.Struct)] object Source);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void PowerOFF([In, MarshalAs(UnmanagedType.Struct)] object DelayTime);
        /// <summary>
        /// Both arguments are enums, so they are marshalled as plain integers rather than VARIANTs.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSatellitePower([In] FINames FINumber, [In] IMPowerSate state);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void SetStandbyTimeout([In, MarshalAs(UnmanagedType.Struct)] object Timeout);
    }

    /// <summary>
    /// Same member layout and dispatch IDs as IFIPSMDrv, keyed by different enum types, so the two
    /// cannot share one declaration.
    /// </summary>
    [ComImport, Guid("3F6D9E34-7919-4A1A-8610-F0226D197C48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IFIRodPSMDrv
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetProductionData([In] RodPSMProductionVars VarID);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void SetProductionData([In] RodPSMProductionVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreProductionData([In] RodPSMProductionVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetVariable([In] FIRodPSMVars VarID);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void SetVariable([In] FIRodPSMVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreVariable([In] FIRodPSMVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object Capabilities();
    }

    [ComImport, Guid("B44B3DAE-2112-4D3C-A504-8F6C6383F7E1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IFISNPLog
    {
        /// <summary>
        /// SerialNr may be omitted by callers; C# then supplies Type.Missing, which reaches COM as
        /// a missing-parameter VARIANT.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void StartSNPLog([In, MarshalAs(UnmanagedType.Struct)] object NetworkSerialNr, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SerialNr);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void StopSNPLog();
    }
}
