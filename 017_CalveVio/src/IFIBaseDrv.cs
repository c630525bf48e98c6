/*
 * Declares a COM interface through which managed code reaches a device driver object's base
 * operations. It covers version, serial and hardware-version reads and writes, self-test,
 * error-log access, stop, trace and power settings, registration and binding, and raw data sends.
 * Each call passes through the runtime's COM interop layer to the implementing object, so no
 * managed logic runs here. The getters and setters that take an FIVariableStorage argument default
 * it to FIVolatileStorage when a C# caller leaves it out.
 */
namespace CalveVio {

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime ask the COM object for exactly this interface
    /// identifier, so changing the Guid makes the cast to this interface fail; flags 4160 combine
    /// the dispatchable and dual type-library flags.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CAE4424A-80FB-41A8-BAEF-811D3F822FDF")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIBaseDrv {
        
        /// <summary>
        /// Each DispId is the number used by late-bound IDispatch callers, and declaration order
        /// gives the vtable slot for early-bound calls, so members must be neither renumbered nor
        /// reordered.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CalveVio.FIVersion GetFIVersion([In()] CalveVio.FIVariableStorage storage = CalveVio.FIVariableStorage.FIVolatileStorage);
        
        /// <summary>
        /// The result is a VARIANT unpacked into a boxed object whose runtime type the driver
        /// chooses, so callers test or convert it before use.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSerialNumber([In()] CalveVio.FIVariableStorage storage = CalveVio.FIVariableStorage.FIVolatileStorage);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetSerialNumber([In()] [MarshalAs(UnmanagedType.Struct)] object newVal, [In()] CalveVio.FIVariableStorage storage = CalveVio.FIVariableStorage.FIVolatileStorage);
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int SelfTest([In()] short testid);
        
        /// <summary>
        /// pEventsToExpect is both sent and written back into the caller's variable, separate from
        /// the int return value.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetError([In()] int nIndexOfFirst, [In()] int nIndexOfLast, [In()] [Out()] ref int pEventsToExpect);
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ClearErrorLog();
        
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Stop([In()] short mode);
        
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetTraceLevel([In()] [MarshalAs(UnmanagedType.Struct)] object level);
        
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPowerState([In()] CalveVio.BasePowerState state);
        
        /// <summary>
        /// SerialNr is Optional with no default, so a C# caller may omit it; Type.Missing is then
        /// passed and arrives as a VARIANT marking the argument as not supplied.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RegisterDriver([In()] [MarshalAs(UnmanagedType.Struct)] object NetworkSerialNr, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object SerialNr);
        
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UnregisterDriver();
        
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetHWVersion([In()] CalveVio.FIVariableStorage storage = CalveVio.FIVariableStorage.FIVolatileStorage);
        
        /// <summary>
        /// Mirrors GetHWVersion: the value travels as a VARIANT, and storage defaults the same way.
        /// </summary>
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetHWVersion([In()] [MarshalAs(UnmanagedType.Struct)] object newVal, [In()] CalveVio.FIVariableStorage storage = CalveVio.FIVariableStorage.FIVolatileStorage);
        
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CalveVio.FIVersion GetBootstrapVersion([In()] CalveVio.FIVariableStorage storage = CalveVio.FIVariableStorage.FIVolatileStorage);
        
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void BindToFI([In()] [MarshalAs(UnmanagedType.Struct)] object SerialNr);
        
        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UnBind();
        
        /// <summary>
        /// The length is passed apart from the VARIANT holding the data, so the caller keeps the
        /// two consistent.
        /// </summary>
        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SendRawData([In()] int nDataLen, [In()] [MarshalAs(UnmanagedType.Struct)] object varRawData);
    }
}
