/*
 * Declares managed views of three COM interfaces, which let .NET code drive a native component
 * through its runtime callable wrapper. A caller casts a COM object to one of these interfaces.
 * The runtime then queries that object for the interface's Guid and marshals each method call to
 * the native implementation. IFIDistVenusDrv carries commands, mode setters and keyed
 * Get/Set/Store access to variables. IFIHolderPSMDrv carries keyed access plus a Capabilities
 * query, and IFIIMCapabilities answers yes/no support questions for four flag enums. The
 * interfaces hold no fields, and their member order, DispIds and Guids must stay as they are to
 * match the native type library.
 */
namespace CalveVio
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport marks the interface as defined in COM, so the runtime builds no implementation of
    /// it and only a COM object can be cast to it. The Guid below is the interface ID sent to
    /// QueryInterface, and the cast throws InvalidCastException if the object does not answer to
    /// it. The value 4160 is 0x1040, the flags FDispatchable and FDual, so the interface can be
    /// reached both through its vtable and through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("C1AC654E-DB3C-4732-BC3B-ED76426FDE87")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIDistVenusDrv
    {
        
        /// <summary>
        /// Sends four VARIANT arguments, each built from the runtime type of its boxed value:
        /// passing 5 gives VT_I4, 5u gives VT_UI4 and null arrives as VT_EMPTY. The caller's choice
        /// of .NET type therefore decides what the native side sees. No method here uses
        /// PreserveSig, so a failing HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Measure([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime0, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime3);
        
        /// <summary>
        /// The enum argument crosses as its underlying integer value, so the marshaler passes any
        /// number cast to VenusMeasureMode without checking it; SetTargetMode below works the same
        /// way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SetMeasureMode([System.Runtime.InteropServices.In()] VenusMeasureMode ucMode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetTargetMode([System.Runtime.InteropServices.In()] VenusTargetMode ucMode);
        
        /// <summary>
        /// Takes a plain int, which is marshaled as a 4-byte signed value without a VARIANT
        /// wrapper, unlike the object parameters of Measure and LaserPointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetAtmosphericCorr([System.Runtime.InteropServices.In()] int slAtmos);
        
        /// <summary>
        /// Takes a single VARIANT argument, converted from the runtime type of the boxed value as
        /// in Measure; SetF takes its argument the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void LaserPointer([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ucMode);
        
        /// <summary>
        /// Like the other parameterless commands that follow, this sends no data and returns
        /// nothing, so the only feedback is an exception when the server reports failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void LowFreqOn();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void LowFreqOff();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void InternalPath();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void ExternalPath();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void HighVoltInc();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void HighVoltageDec();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void MeasIntInt();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void SetF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ucMode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void LaserOn();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void LaserOff();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void GwOpen();
        
        /// <summary>
        /// In and Out on a ref parameter make the marshaler send the variable's current value and
        /// hand back the value the server writes. The language requires the caller to pass an
        /// assigned variable, and the state is read from that variable after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void GwGetState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref VenusGWState ucGWState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void Adjust();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void GwEnable();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void GwDisable();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void GwStepOpen();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void GwStepClose();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void HighPower();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void LowPower();
        
        /// <summary>
        /// Uses the same in/out pattern as GwGetState with a signed 16-bit short, so a negative
        /// value such as -5 can come back, and the value the caller passes in is also visible to
        /// the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void Temp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short siTemp);
        
        /// <summary>
        /// The returned VARIANT becomes a boxed .NET object according to its VARTYPE: VT_I4 becomes
        /// int, VT_R8 double, VT_BSTR string and VT_EMPTY null. The caller must check for null and
        /// cast to the matching type, or the cast throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetVariable([System.Runtime.InteropServices.In()] FIDistVenusVars VarID);
        
        /// <summary>
        /// Uses the same FIDistVenusVars key as GetVariable and StoreVariable, so one enum value
        /// names one variable across all three calls; the value goes out as a VARIANT built from
        /// its boxed runtime type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void SetVariable([System.Runtime.InteropServices.In()] FIDistVenusVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Has the same signature as SetVariable under its own DispId, so argument types cannot
        /// tell the two apart and only the method name chooses which one runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void StoreVariable([System.Runtime.InteropServices.In()] FIDistVenusVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Here the DispId goes from 29 to 31. This group is keyed on DistVenusProductionVars, and
        /// the compiler rejects an FIDistVenusVars value here without an explicit cast, which keeps
        /// the variable families apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetProductionData([System.Runtime.InteropServices.In()] DistVenusProductionVars VarID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void SetProductionData([System.Runtime.InteropServices.In()] DistVenusProductionVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void StoreProductionData([System.Runtime.InteropServices.In()] DistVenusProductionVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// A third keyed group, on FIDistVenusTestVars, with the same conversion of the returned
        /// VARIANT as GetVariable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetTestVariable([System.Runtime.InteropServices.In()] FIDistVenusTestVars VarID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void SetTestVariable([System.Runtime.InteropServices.In()] FIDistVenusTestVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void StoreTestVariable([System.Runtime.InteropServices.In()] FIDistVenusTestVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Takes no parameters. Numbering jumps from 38 here to 209 for the V3 group, so late-bound
        /// callers must use these exact DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void ClearEventQueue();
        
        /// <summary>
        /// The V3 methods with a parameter each take a plain 4-byte int. V3GetAdc and the methods
        /// after it take nothing and return nothing, so no value comes back from them through these
        /// signatures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        void V3AdjLed([System.Runtime.InteropServices.In()] int ucParameter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        void V3AnaPwr([System.Runtime.InteropServices.In()] int ucParameter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        void V3AvrAdc([System.Runtime.InteropServices.In()] int ucParameter);
        
        /// <summary>
        /// This DispId is 212, between 211 and 213. Late-bound dispatch uses this number, while
        /// vtable order follows the declaration position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        void V3GetAdc();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        void V3GwTest2();
        
        /// <summary>
        /// This is the last member of IFIDistVenusDrv. A member appended after it leaves every
        /// earlier slot in place, while one inserted above it shifts the slots of all the members
        /// that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        void V3GwFindOffset();
    }

    /// <summary>
    /// Carries the same ComImport and TypeLibType flags as IFIDistVenusDrv but its own Guid, so
    /// each cast of a COM object to either interface is checked separately through QueryInterface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("0D19E233-1FF6-4BBD-A581-4EADBB3B8D1D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIHolderPSMDrv
    {
        
        /// <summary>
        /// DispIds belong to each interface: GetProductionData is 4 here but 31 in IFIDistVenusDrv,
        /// and its key type HolderPSMProductionVars keeps the two method groups from taking each
        /// other's enums without a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetProductionData([System.Runtime.InteropServices.In()] HolderPSMProductionVars VarID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetProductionData([System.Runtime.InteropServices.In()] HolderPSMProductionVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void StoreProductionData([System.Runtime.InteropServices.In()] HolderPSMProductionVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Keyed on FIHolderPSMVars. The result is handled as in GetVariable of IFIDistVenusDrv,
        /// and casting and null checks are left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetVariable([System.Runtime.InteropServices.In()] FIHolderPSMVars VarID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void SetVariable([System.Runtime.InteropServices.In()] FIHolderPSMVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void StoreVariable([System.Runtime.InteropServices.In()] FIHolderPSMVars VarID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Returns a VARIANT and takes no parameter. If the server places an interface pointer in
        /// it, the caller receives a runtime callable wrapper and must cast it to the interface it
        /// needs; QueryInterface checks that cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Capabilities();
    }
    
    /// <summary>
    /// Holds only boolean queries. The four methods differ only in the enum type they accept, so a
    /// flag from one enum cannot be passed to another method without an explicit cast.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("EFB54305-293A-43DA-8C91-50080EE498B9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIIMCapabilities
    {
        
        /// <summary>
        /// A bool return on a COM interface method marshals as VARIANT_BOOL by default, so the
        /// server's -1 arrives as true and 0 arrives as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        bool IsSupportingFlag1([System.Runtime.InteropServices.In()] CalrivoIMSupportFlag1 flag);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        bool IsSupportingFlag2([System.Runtime.InteropServices.In()] CalrivoIMSupportFlag2 flag);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        bool IsSupportingFlag3([System.Runtime.InteropServices.In()] CalrivoIMSupportFlag3 flag);
        
        /// <summary>
        /// The flag crosses as its underlying integer, so whether one call accepts combined bits is
        /// decided by the server and not by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        bool IsSupportingFlag4([System.Runtime.InteropServices.In()] CalrivoIMSupportFlag4 flag);
    }
}
