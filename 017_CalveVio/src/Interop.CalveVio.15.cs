/*
 * Declares managed views of several COM dispatch event interfaces through which COM objects call
 * back into the program, plus delegate types shaped like those events. Each interface is
 * identified by its GUID and reached only through IDispatch, so a source raises an event by
 * calling Invoke with a DispId, and the runtime picks the method whose DispIdAttribute matches.
 * Every argument is marked In, so data flows only into the handler. VARIANT-typed parameters
 * arrive as boxed objects whose type the caller decides. The delegates are hidden from COM and
 * repeat the parameter lists and marshaling attributes of the matching events, so a managed
 * handler fits both.
 */
namespace CalveVio {
    
    
    /// <summary>
    /// The GUID is the interface ID that COM matches when an object is queried for this interface,
    /// so changing it breaks the match even if every method still lines up. InterfaceIsIDispatch
    /// means the methods use no vtable slots of their own, and every call comes through
    /// IDispatch::Invoke.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3d21fef5-f669-489b-b663-3338b0fc5e15")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFIOpticalTransmitterDrvEvents {
        
        /// <summary>
        /// DispId 1 is what the source passes to Invoke to reach this method. Renaming the method
        /// does not affect that dispatch, but changing the number routes the call elsewhere or to
        /// nothing. The FIStatus arrives by value and is marked In, so nothing the handler writes
        /// to it goes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvOpttComplete([System.Runtime.InteropServices.In()] FIStatus status);
    }
    
    /// <summary>
    /// Has the same parameter list as EvOpttComplete, so a managed method written for that event
    /// fits this delegate directly. ComVisible false keeps the type out of what COM sees.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIOpticalTransmitterDrvEvents_EvOpttCompleteEventHandler([System.Runtime.InteropServices.In()] FIStatus status);

    /// <summary>
    /// Six events share this interface. DispIds 1 through 6 follow declaration order here, but only
    /// the numbers count: reordering the declarations changes nothing, while renumbering breaks the
    /// mapping.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("b496036d-ff4a-4195-b9d3-e02ca39dcde8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFIPSMBaseDrvEvents {
        
        /// <summary>
        /// The argument is marshaled as a COM interface pointer and reaches the handler as an
        /// FIPSMIntbattRawdata reference, so its data is read through that reference's members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvGetIntbattRawdata([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FIPSMIntbattRawdata IRawD);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvGetExtbattRawdata([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FIPSMExtbattRawdata ERawD);
        
        /// <summary>
        /// All three values are VARIANTs, so each comes in as an object whose runtime type depends
        /// on what the source put in it. For example, a VT_I4 reaches the handler as a boxed int
        /// and a VT_R8 as a boxed double, and a direct cast to the wrong type throws
        /// InvalidCastException. A type check or Convert call is needed before arithmetic.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvGetIntvbusRawdata([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ADValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Voltage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Counter);
        
        /// <summary>
        /// Seven arguments mix enums with VARIANTs: PSMPowerSource and the two PSMBatteryStatus
        /// values come as typed enum values, while the other four come as objects. Parameters are
        /// filled strictly by position, so swapping IStatus and EStatus, or any two of the
        /// VARIANTs, would still compile and run but would exchange their values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvGetStBatteryState([System.Runtime.InteropServices.In()] PSMPowerSource Source, [System.Runtime.InteropServices.In()] PSMBatteryStatus IStatus, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IVoltage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IRCharge, [System.Runtime.InteropServices.In()] PSMBatteryStatus EStatus, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EVoltage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ERCharge);
        
        /// <summary>
        /// Unlike the state report at DispId 4, this event delivers its data as a single
        /// FIPSMExBatteryState interface pointer instead of separate arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvGetExBatteryState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FIPSMExBatteryState data);
        
        /// <summary>
        /// Carries only the power source. An enum parameter accepts any value of its underlying
        /// integer type, so a number PSMPowerSource does not name still arrives without error, and
        /// a handler's switch needs a default branch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSetPowerSource([System.Runtime.InteropServices.In()] PSMPowerSource PowerSource);
    }
    
    /// <summary>
    /// The four delegates from here mirror DispIds 5, 2, 1 and 6 of _IFIPSMBaseDrvEvents, in that
    /// order. Each keeps its parameter's MarshalAs, so an attached handler sees the same managed
    /// types as the interface method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIPSMBaseDrvEvents_EvGetExBatteryStateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FIPSMExBatteryState data);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIPSMBaseDrvEvents_EvGetExtbattRawdataEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FIPSMExtbattRawdata ERawD);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIPSMBaseDrvEvents_EvGetIntbattRawdataEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FIPSMIntbattRawdata IRawD);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIPSMBaseDrvEvents_EvSetPowerSourceEventHandler([System.Runtime.InteropServices.In()] PSMPowerSource PowerSource);

    /// <summary>
    /// Five power events. DispId numbering is separate for each interface, so DispId 1 here reaches
    /// EvIMPowerStatusEvent while DispId 1 on _IFIPSMBaseDrvEvents reaches EvGetIntbattRawdata.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("505c0a8e-8afc-4597-a4af-d215bf486613")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFIPowerDrvEvents {
        
        /// <summary>
        /// Has exactly the parameter list of EvGetStBatteryState in _IFIPSMBaseDrvEvents, with the
        /// same names, types and marshaling, so one routine can serve both events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvIMPowerStatusEvent([System.Runtime.InteropServices.In()] PSMPowerSource Source, [System.Runtime.InteropServices.In()] PSMBatteryStatus IStatus, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IVoltage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IRCharge, [System.Runtime.InteropServices.In()] PSMBatteryStatus EStatus, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EVoltage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ERCharge);
        
        /// <summary>
        /// Takes no arguments: the call itself is the whole message, and a handler has nothing to
        /// validate. DispId 3 has the same empty shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvIMPowerOffEvent();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvIMPowerSuspendEvent();
        
        /// <summary>
        /// The status and the Timeout VARIANT arrive together. Timeout has no fixed type, so it may
        /// be boxed as whatever VARIANT type the source chooses, and an empty VARIANT arrives as
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSetStandbyTimeoutEvent([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout);
        
        /// <summary>
        /// Carries only the source, none of the status, voltage or charge values that DispId 1
        /// carries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvIMPowerSourceEvent([System.Runtime.InteropServices.In()] PSMPowerSource Source);
    }
    
    /// <summary>
    /// The three delegates from here cover DispIds 2, 5 and 3, in that order. The two parameterless
    /// ones differ only by name, so a method of the right shape can be attached to either.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIPowerDrvEvents_EvIMPowerOffEventEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIPowerDrvEvents_EvIMPowerSourceEventEventHandler([System.Runtime.InteropServices.In()] PSMPowerSource Source);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIPowerDrvEvents_EvIMPowerSuspendEventEventHandler();

    /// <summary>
    /// One-method dispatch interface whose only event hands over a single VARIANT.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("34de34f4-3c5f-4b5c-986c-338596809198")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFISNPLogEvents {
        
        /// <summary>
        /// The data parameter is marshaled as a VARIANT, so its runtime type follows the source:
        /// for example, a VT_BSTR would arrive as a string and a SAFEARRAY as a managed array. A
        /// handler must test the type, and an empty VARIANT gives null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSNPMessage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);
    }

    /// <summary>
    /// The largest interface here, with seventeen events numbered 1 to 17. Most pass just an
    /// FIStatus; the rest add int values, an enum or a VARIANT, as noted at each method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("ba4ed437-28bf-4d6b-85a4-6329938f8414")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFIServoDrvEvents {
        
        /// <summary>
        /// Like DispIds 2, 3, 7, 8, 12, 13 and 14, this event carries only an FIStatus, so those
        /// eight events differ only by number and name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvPositioningComplete([System.Runtime.InteropServices.In()] FIStatus status);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvAiming([System.Runtime.InteropServices.In()] FIStatus status);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvSearchComplete([System.Runtime.InteropServices.In()] FIStatus status);
        
        /// <summary>
        /// Friction comes as a plain 32-bit int passed by value with no conversion, so a handler
        /// may receive any Int32, including negative values. DispId 5 has the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvFindVerticalCommutationAngle([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int Friction);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvFindHorizontalCommutationAngle([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int Friction);
        
        /// <summary>
        /// HorFriction comes before VertFriction, the reverse of the vertical-then-horizontal order
        /// in the method name. Invoke fills parameters by position, so swapping them in a handler
        /// or delegate would exchange the two values without any error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvFindVerticalAndHorizontalCommutationAngle([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int HorFriction, [System.Runtime.InteropServices.In()] int VertFriction);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvRotatevertmotormoment([System.Runtime.InteropServices.In()] FIStatus status);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvRotatehormotormoment([System.Runtime.InteropServices.In()] FIStatus status);
        
        /// <summary>
        /// Channel is the only VARIANT parameter in this interface, so it is the one argument whose
        /// type a handler must check at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvTrackerChannel([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Channel);
        
        /// <summary>
        /// TargetType is an enum passed by value. Values outside ServoTargetLocked's named members
        /// still arrive unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvTargetLocked([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] ServoTargetLocked TargetType);
        
        /// <summary>
        /// The gains come vertical first, then horizontal, while DispIds 16 and 17 each deliver one
        /// of these gains on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvCalibrateMotors([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int VertMotorGain, [System.Runtime.InteropServices.In()] int HorMotorGain);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvTargetTemporaryLost([System.Runtime.InteropServices.In()] FIStatus status);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvTargetFound([System.Runtime.InteropServices.In()] FIStatus status);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvTargetLost([System.Runtime.InteropServices.In()] FIStatus status);
        
        /// <summary>
        /// Acc1Gain and Acc2Gain arrive as plain ints, in that order, after the status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvInitAccelerometers([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int Acc1Gain, [System.Runtime.InteropServices.In()] int Acc2Gain);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvCalibrateVerticalMotor([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int VertMotorGain);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSrvCalibrateHorizontalMotor([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int HorMotorGain);
    }
    
    /// <summary>
    /// The delegates from here are in alphabetical order by event name, not DispId order, and each
    /// matches one servo event's parameters exactly, including the order of its int values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvInitAccelerometersEventHandler([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int Acc1Gain, [System.Runtime.InteropServices.In()] int Acc2Gain);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvAimingEventHandler([System.Runtime.InteropServices.In()] FIStatus status);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvCalibrateHorizontalMotorEventHandler([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int HorMotorGain);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvCalibrateMotorsEventHandler([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int VertMotorGain, [System.Runtime.InteropServices.In()] int HorMotorGain);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvCalibrateVerticalMotorEventHandler([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int VertMotorGain);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvFindHorizontalCommutationAngleEventHandler([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int Friction);
    
    /// <summary>
    /// Keeps HorFriction before VertFriction, matching DispId 6, so a handler taking this
    /// delegate's parameters in name order would read them crossed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvFindVerticalAndHorizontalCommutationAngleEventHandler([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int HorFriction, [System.Runtime.InteropServices.In()] int VertFriction);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvFindVerticalCommutationAngleEventHandler([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] int Friction);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvPositioningCompleteEventHandler([System.Runtime.InteropServices.In()] FIStatus status);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvRotatehormotormomentEventHandler([System.Runtime.InteropServices.In()] FIStatus status);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvRotatevertmotormomentEventHandler([System.Runtime.InteropServices.In()] FIStatus status);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvSearchCompleteEventHandler([System.Runtime.InteropServices.In()] FIStatus status);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvTargetFoundEventHandler([System.Runtime.InteropServices.In()] FIStatus status);
    
    /// <summary>
    /// Keeps the ServoTargetLocked parameter, so a handler attached through this delegate gets the
    /// lock type as well as the status.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvTargetLockedEventHandler([System.Runtime.InteropServices.In()] FIStatus status, [System.Runtime.InteropServices.In()] ServoTargetLocked TargetType);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvTargetLostEventHandler([System.Runtime.InteropServices.In()] FIStatus status);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IFIServoDrvEvents_EvSrvTargetTemporaryLostEventHandler([System.Runtime.InteropServices.In()] FIStatus status);

    /// <summary>
    /// Single-event interface. Its DispId 1 is separate from every other DispId 1 in this namespace
    /// because each interface has its own GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("7e31a9e2-36ed-4601-a781-bc6e6c6c6753")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFIServoFocusDrvEvents {
        
        /// <summary>
        /// status is an enum, Rpt_Dev a VARIANT and stp_position a 16-bit short, so the position is
        /// limited to -32768 through 32767. Widening it to int keeps its sign.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvStepperStopped([System.Runtime.InteropServices.In()] ServoFocusStpStoppedStatus status, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Rpt_Dev, [System.Runtime.InteropServices.In()] short stp_position);
    }

    /// <summary>
    /// Two events: one passes a status with int and VARIANT values, the other a single VARIANT.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("b4359277-d78f-4789-9647-3201cbdcf0b6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFITiltDrvEvents {
        
        /// <summary>
        /// slUx and slUy arrive as typed Int32 values, while ucDeviation and scTemperature arrive
        /// as VARIANTs. The enum status comes first, and the parameter order must match the
        /// source's argument list exactly, because the values are assigned by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvMeasure([System.Runtime.InteropServices.In()] TiltMeasureStatus ucMeasureStatus, [System.Runtime.InteropServices.In()] int slUx, [System.Runtime.InteropServices.In()] int slUy, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ucDeviation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object scTemperature);
        
        /// <summary>
        /// ucLineData has no declared type. Whatever VARIANT the source sends, a handler should
        /// check for null and for the expected runtime type before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvReadframe([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ucLineData);
    }
}
