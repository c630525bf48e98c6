/*
 * Managed wrapper for a COM coclass. Creating it with new makes the runtime instantiate the COM
 * object by the CLSID in the Guid attribute, and each extern method forwards its call to that
 * object instead of running managed code. Callers send commands by method calls, pass values as
 * plain integers, enums or VARIANTs, and read results back from VARIANT return values or from ref
 * parameters copied back after the call. The seven EvXxx events are raised through the event
 * source interface named in ComSourceInterfaces. Three Get/Set/Store families follow one
 * VARIANT-valued pattern, each keyed by its own enum: FIDistVenusVars, DistVenusProductionVars and
 * FIDistVenusTestVars.
 */
namespace CalveVio {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so the members are reached
    /// through the implemented interfaces. The ComSourceInterfaces string is a null-separated list
    /// that ends in a double null, and here it holds one event interface. TypeLibType value 2 is
    /// TypeLibTypeFlags.FCanCreate, which marks the coclass as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("99464992-382E-433B-8149-F2D9CE48CB87")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CalveVio._IFIDistVenusDrvEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class FIDistVenusDrvClass : IFIDistVenusDrv, FIDistVenusDrv, _IFIDistVenusDrvEvents_Event, IDisposable {
        
        /// <summary>
        /// Each of the four times is marshalled as a VARIANT because it is an object with
        /// UnmanagedType.Struct, so any boxed value the COM side accepts can be passed. With only
        /// the In attribute, nothing is copied back into the arguments. Dispatch ids are what
        /// late-bound IDispatch callers use, so changing one breaks those callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Measure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime0, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime3);
        
        /// <summary>
        /// The enum is sent as its underlying integral value, not as a VARIANT, so what the COM
        /// object receives is fixed by the numbers in VenusMeasureMode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureMode([System.Runtime.InteropServices.InAttribute()] VenusMeasureMode ucMode);
        
        /// <summary>
        /// Same pattern as SetMeasureMode, but the value comes from VenusTargetMode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetMode([System.Runtime.InteropServices.InAttribute()] VenusTargetMode ucMode);
        
        /// <summary>
        /// A plain 32-bit int is sent as it is. No range check happens on the managed side, so any
        /// limit is up to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAtmosphericCorr([System.Runtime.InteropServices.InAttribute()] int slAtmos);
        
        /// <summary>
        /// Unlike the two Set*Mode methods, this mode is an object sent as a VARIANT, so the
        /// compiler does not restrict it to one enum type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaserPointer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ucMode);
        
        /// <summary>
        /// LowFreqOn and LowFreqOff, ids 7 and 8, take no arguments and return nothing. A failure
        /// can only surface as an exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LowFreqOn();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LowFreqOff();
        
        /// <summary>
        /// InternalPath and ExternalPath, ids 9 and 10, are a parameterless pair like LowFreqOn and
        /// LowFreqOff.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InternalPath();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExternalPath();
        
        /// <summary>
        /// HighVoltInc and HighVoltageDec, ids 11 and 12, are another parameterless pair. The test
        /// key VenusHighVolt (143) shares the name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HighVoltInc();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HighVoltageDec();
        
        /// <summary>
        /// This method returns nothing and shares its name with the EvMeasIntInt event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MeasIntInt();
        
        /// <summary>
        /// The argument is a VARIANT, like the one LaserPointer takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetF([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ucMode);
        
        /// <summary>
        /// LaserOn and LaserOff, ids 15 and 16, take no arguments. The EvLaserStatus event and the
        /// test key VenusLaserStatus (177) share the name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaserOn();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaserOff();
        
        /// <summary>
        /// The Gw family uses ids 17 to 23: GwOpen, GwGetState, GwEnable, GwDisable, GwStepOpen and
        /// GwStepClose, with Adjust taking id 19 between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GwOpen();
        
        /// <summary>
        /// The ref parameter is In and Out, so the caller's value is sent to the COM object and
        /// whatever the COM object leaves there is copied back. After the call the variable holds
        /// the VenusGWState it returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GwGetState([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref VenusGWState ucGWState);
        
        /// <summary>
        /// This method returns nothing and shares its name with the EvAdjust event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Adjust();
        
        /// <summary>
        /// GwEnable and GwDisable, ids 20 and 21, take no arguments. The test key VenusGwDisable
        /// (141) shares the name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GwEnable();
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GwDisable();
        
        /// <summary>
        /// GwStepOpen and GwStepClose, ids 22 and 23, take no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GwStepOpen();
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GwStepClose();
        
        /// <summary>
        /// HighPower and LowPower, ids 24 and 25, are a parameterless pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HighPower();
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LowPower();
        
        /// <summary>
        /// The reading comes back in the ref short, so it is limited to the signed 16-bit range of
        /// -32768 to 32767. The caller's previous value is also sent, because the parameter is In
        /// as well as Out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Temp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short siTemp);
        
        /// <summary>
        /// The return is a VARIANT unboxed to object, so the caller must cast to whatever type the
        /// COM side stored. VarID is one of the four FIDistVenusVars keys, 173 to 176.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetVariable([System.Runtime.InteropServices.InAttribute()] FIDistVenusVars VarID);
        
        /// <summary>
        /// SetVariable (id 28) has exactly the same signature as StoreVariable (id 29). Which one
        /// applies depends on the COM object, since nothing on the managed side tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVariable([System.Runtime.InteropServices.InAttribute()] FIDistVenusVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreVariable([System.Runtime.InteropServices.InAttribute()] FIDistVenusVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Production data uses ids 31 to 33 and the DistVenusProductionVars keys, so id 30 is not
        /// used by this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetProductionData([System.Runtime.InteropServices.InAttribute()] DistVenusProductionVars VarID);
        
        /// <summary>
        /// This method mirrors SetVariable and StoreVariable, with the production key enum in place
        /// of FIDistVenusVars.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProductionData([System.Runtime.InteropServices.InAttribute()] DistVenusProductionVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreProductionData([System.Runtime.InteropServices.InAttribute()] DistVenusProductionVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Test data uses ids 35 to 37 with FIDistVenusTestVars keys, which run from 130 to 194 and
        /// skip 173 to 176, the values FIDistVenusVars takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetTestVariable([System.Runtime.InteropServices.InAttribute()] FIDistVenusTestVars VarID);
        
        /// <summary>
        /// This method mirrors SetVariable and StoreVariable, keyed by FIDistVenusTestVars.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTestVariable([System.Runtime.InteropServices.InAttribute()] FIDistVenusTestVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreTestVariable([System.Runtime.InteropServices.InAttribute()] FIDistVenusTestVars VarID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// This method takes no arguments and returns nothing, and its id is 38.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearEventQueue();
        
        /// <summary>
        /// The V3 commands pass their parameter as a plain int rather than a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void V3AdjLed([System.Runtime.InteropServices.InAttribute()] int ucParameter);
        
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void V3AnaPwr([System.Runtime.InteropServices.InAttribute()] int ucParameter);
        
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void V3AvrAdc([System.Runtime.InteropServices.InAttribute()] int ucParameter);
        
        /// <summary>
        /// The V3 dispatch ids run on from V3AdjLed (209) to V3GwFindOffset (214); this member's
        /// is 212.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void V3GetAdc();
        
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void V3GwTest2();
        
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void V3GwFindOffset();
        
        /// <summary>
        /// Dispose has no DispId. It implements IDisposable and forwards to the COM object as an
        /// InternalCall, so a using block calls it when the scope ends.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        /// <summary>
        /// Each event comes from _IFIDistVenusDrvEvents_Event. Adding a handler subscribes through
        /// the event source interface, and the handler runs when the COM object fires the matching
        /// callback.
        /// </summary>
        public virtual extern event _IFIDistVenusDrvEvents_EvMeasureEventHandler EvMeasure;
        public virtual extern event _IFIDistVenusDrvEvents_EvSelfTestEventHandler EvSelfTest;
        public virtual extern event _IFIDistVenusDrvEvents_EvMeasIntIntEventHandler EvMeasIntInt;
        public virtual extern event _IFIDistVenusDrvEvents_EvAdjustEventHandler EvAdjust;
        public virtual extern event _IFIDistVenusDrvEvents_EvLaserStatusEventHandler EvLaserStatus;
        public virtual extern event _IFIDistVenusDrvEvents_EvGwTest2EventHandler EvGwTest2;
        public virtual extern event _IFIDistVenusDrvEvents_EvGwFindOffsetEventHandler EvGwFindOffset;
    }
}
