/*
 * Exposes the COM base driver, covering versions, serial and hardware numbers, self test, the
 * error log, power state, registration, binding and raw data. The runtime forwards every extern
 * member to the COM object with this GUID. The getters and setters for versions and numbers take
 * an FIVariableStorage argument that defaults to FIVolatileStorage. The events at the end report
 * errors, power-state changes, stored variables, error-log clearing and raw data.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CalveVio;

/// <summary>
/// FIBaseDrv Class
/// </summary>
[TypeLibType((short)2)]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("CalveVio._IFIBaseDrvEvents\0\0")]
[Guid("EC6E4E86-F013-456F-8148-44472659DF9B")]
[ComImport]
public class FIBaseDrvClass : IFIBaseDrv, FIBaseDrv, _IFIBaseDrvEvents_Event, IDisposable
{
    /// <summary>
    /// Omitting storage reads the volatile copy. The result is marshalled as a COM interface to
    /// FIVersion, not as a VARIANT.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return:MarshalAs(UnmanagedType.Interface)]
    public virtual extern FIVersion GetFIVersion([In] FIVariableStorage storage = FIVariableStorage.FIVolatileStorage);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return:MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetSerialNumber([In] FIVariableStorage storage = FIVariableStorage.FIVolatileStorage);

    /// <summary>
    /// The new value travels as a VARIANT, and storage defaults to volatile, so callers must pass
    /// another FIVariableStorage value explicitly to target different storage.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetSerialNumber([In][MarshalAs(UnmanagedType.Struct)] object newVal, [In] FIVariableStorage storage = FIVariableStorage.FIVolatileStorage);

    /// <summary>
    /// Returns an int directly; testid is a short.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int SelfTest([In] short testid);

    /// <summary>
    /// Takes an index range from nIndexOfFirst to nIndexOfLast and returns an int. It also writes
    /// back through pEventsToExpect, the only in/out parameter in this class.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetError([In] int nIndexOfFirst, [In] int nIndexOfLast, [In][Out] ref int pEventsToExpect);

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ClearErrorLog();

    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Stop([In] short mode);

    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetTraceLevel([In][MarshalAs(UnmanagedType.Struct)] object level);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPowerState([In] BasePowerState state);

    /// <summary>
    /// NetworkSerialNr is required, while SerialNr carries [Optional] and may be left out.
    /// </summary>
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RegisterDriver([In][MarshalAs(UnmanagedType.Struct)] object NetworkSerialNr, [In][Optional][MarshalAs(UnmanagedType.Struct)] object SerialNr);

    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UnregisterDriver();

    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return:MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetHWVersion([In] FIVariableStorage storage = FIVariableStorage.FIVolatileStorage);

    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetHWVersion([In][MarshalAs(UnmanagedType.Struct)] object newVal, [In] FIVariableStorage storage = FIVariableStorage.FIVolatileStorage);

    [DispId(15)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return:MarshalAs(UnmanagedType.Interface)]
    public virtual extern FIVersion GetBootstrapVersion([In] FIVariableStorage storage = FIVariableStorage.FIVolatileStorage);

    /// <summary>
    /// Pairs with UnBind below; SerialNr is passed as a VARIANT.
    /// </summary>
    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void BindToFI([In][MarshalAs(UnmanagedType.Struct)] object SerialNr);

    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UnBind();

    /// <summary>
    /// The length travels as its own int, separate from the VARIANT that holds the data.
    /// </summary>
    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SendRawData([In] int nDataLen, [In][MarshalAs(UnmanagedType.Struct)] object varRawData);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Dispose();
    /// <summary>
    /// Each event is delivered through the _IFIBaseDrvEvents source interface once a handler is
    /// added.
    /// </summary>
    public virtual extern event _IFIBaseDrvEvents_EvErrorEventHandler EvError;
    public virtual extern event _IFIBaseDrvEvents_EvLongErrorEventHandler EvLongError;
    public virtual extern event _IFIBaseDrvEvents_EvPowerStateSetEventHandler EvPowerStateSet;
    public virtual extern event _IFIBaseDrvEvents_EvStoreVariableEventHandler EvStoreVariable;
    public virtual extern event _IFIBaseDrvEvents_EvClearErrorLogEventHandler EvClearErrorLog;
    public virtual extern event _IFIBaseDrvEvents_EvRawDataEventHandler EvRawData;
}
