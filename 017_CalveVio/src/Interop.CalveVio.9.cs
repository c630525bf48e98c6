/*
 * Wraps a COM servo-focus driver object for managed callers and gives names to two sets of integer
 * codes. FIServoFocusDrvClass has no managed method bodies. Constructing it makes the runtime
 * create the COM object registered under its Guid, and each call is forwarded through COM, with
 * object arguments marshalled as VARIANTs. Stepper commands, stop and adjust, the Get/Set/Store
 * pairs for variables and production data, and the capability query all act on that one instance.
 * The EvStepperStopped event delivers notifications from the server's event source interface.
 * FIServoVars and FIStatus map numeric identifiers and status codes to names.
 */
namespace CalveVio
{
    /// <summary>
    /// TypeLibType 2 is the FCanCreate flag. ClassInterface 0 is ClassInterfaceType.None, so the
    /// runtime exposes no class interface, only the listed interfaces. ComSourceInterfaces names
    /// the event source interface, and the trailing null characters end that list. ComImport plus
    /// Guid is what lets `new` create the COM object by that class id.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.ClassInterface((short)0)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("CalveVio._IFIServoFocusDrvEvents\0\0")]
    [global::System.Runtime.InteropServices.Guid("7E14F716-094E-4537-AD49-2EFF5484FC06")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class FIServoFocusDrvClass : global::CalveVio.IFIServoFocusDrv, global::CalveVio.FIServoFocusDrv, global::CalveVio._IFIServoFocusDrvEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// steps and speed_hz are boxed into VARIANTs. The three ref parameters go in holding the
        /// caller's values and come back holding whatever the server wrote. used_speed_hz comes
        /// back as a VARIANT, so check its runtime type before unboxing it. DispId 3 is the
        /// identity that late-bound callers use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void StpMoveSteps([global::System.Runtime.InteropServices.In] global::CalveVio.ServoFocusDirection Direction, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object steps, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object speed_hz, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short used_des_pos, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref object used_speed_hz, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short used_temp);
        /// <summary>
        /// Has the same write-back parameters as StpMoveSteps but takes no step count, only a
        /// direction and a speed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern void StpMoveUntil([System.Runtime.InteropServices.In] global::CalveVio.ServoFocusDirection Direction, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object speed_hz, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short used_des_pos, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref object used_speed_hz, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short used_temp);
        /// <summary>
        /// Position is a short, limited to -32768..32767. Passing an int needs an explicit cast,
        /// and an unchecked cast wraps: 40000 becomes 40000 - 65536 = -25536, so range-check before
        /// casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern void StpMoveTo([System.Runtime.InteropServices.In] short Position, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object speed_hz, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short used_des_pos, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref object used_speed_hz, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short used_temp);
        /// <summary>
        /// used_temp is the only argument, passed in and written back by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern void StpAdjust([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short used_temp);
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure can only surface as an exception
        /// from the COM call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        public virtual extern void StpStop();
        /// <summary>
        /// The VARIANT result arrives as object. Casting it to the wrong type throws
        /// InvalidCastException, so match the expected type for each VarID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetVariable([System.Runtime.InteropServices.In] global::CalveVio.ServoFocusVars VarID);
        /// <summary>
        /// Has the same signature as StoreVariable. The two are told apart only by DispId 9 versus
        /// 10, so swapping the attributes would silently invoke the other operation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        public virtual extern void SetVariable([global::System.Runtime.InteropServices.In] global::CalveVio.ServoFocusVars VarID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object Value);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        public virtual extern void StoreVariable([global::System.Runtime.InteropServices.In] global::CalveVio.ServoFocusVars VarID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object Value);
        /// <summary>
        /// Mirrors GetVariable but is keyed by ServoFocusProductionVars, and the same unboxing
        /// caution applies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetProductionData([System.Runtime.InteropServices.In] global::CalveVio.ServoFocusProductionVars VarID);
        /// <summary>
        /// Like the SetVariable/StoreVariable pair, this and StoreProductionData differ only by
        /// DispId, 12 versus 13.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        public virtual extern void SetProductionData([global::System.Runtime.InteropServices.In] global::CalveVio.ServoFocusProductionVars VarID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object Value);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        public virtual extern void StoreProductionData([global::System.Runtime.InteropServices.In] global::CalveVio.ServoFocusProductionVars VarID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object Value);
        /// <summary>
        /// The result is an untyped VARIANT, so inspect its runtime type before using it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Capabilities();
        /// <summary>
        /// Like the other members, Dispose has no managed body; the runtime supplies its
        /// implementation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        /// <summary>
        /// Adding or removing a handler goes through the COM event interface, and handlers run when
        /// the server raises the event.
        /// </summary>
        public virtual extern event _IFIServoFocusDrvEvents_EvStepperStoppedEventHandler EvStepperStopped;
    }

    /// <summary>
    /// Values start at 100, and 106, 107 and 108 have no member. Because every member has an
    /// explicit value, reordering or inserting members leaves the existing numbers unchanged.
    /// </summary>
    public enum FIServoVars
    {
        VertCommuteAngle = 100,
        HorCommuteAngle = 101,
        VertCommuteAngleSet = 102,
        HorCommuteAngleSet = 103,
        VertRotDir = 104,
        HorRotDir = 105,
        EncapsulVersion = 109,
        M42800Version = 110,
        USBDevVersion = 111,
        PositionTimeout = 112,
        KnobHysteres = 113,
        /// <summary>
        /// GearRatio0..4 take consecutive values 114..118, so an index i maps to 114 + i; for
        /// example, i = 2 gives 116, which is GearRatio2.
        /// </summary>
        GearRatio0 = 114,
        GearRatio1 = 115,
        GearRatio2 = 116,
        GearRatio3 = 117,
        GearRatio4 = 118,
        /// <summary>
        /// GearChangeLength0..4 follow the same pattern from 119, so i = 4 gives 123.
        /// </summary>
        GearChangeLength0 = 119,
        GearChangeLength1 = 120,
        GearChangeLength2 = 121,
        GearChangeLength3 = 122,
        GearChangeLength4 = 123,
        AccelerometerPresent = 124,
        AccelerometerGainAcc1 = 125,
        AccelerometerGainAcc2 = 126,
        VAVersion = 127,
        Acc1RotDir = 128,
        Acc2RotDir = 129,
        FastSearchThreshold = 130,
        SlowSearchThreshold = 131,
        VertMotorGain = 132,
        HorMotorGain = 133,
        TrackerMounted = 134,
        VerticalFrictionConstant = 135,
        UpdateVerticalFrictionConstant = 136,
        TargetLostScanTime = 137,
        InstrType = 138,
        FinelockSearchThreshold = 139,
        VFrictionCompOn = 140,
        InstrTypeVolatile = 141,
    }

    /// <summary>
    /// Zero means success, and the other codes count down from 99. The values 93 and 74 have no
    /// member. Casting an unnamed code such as 93 still yields an FIStatus value, but
    /// Enum.IsDefined returns false and ToString gives "93", so code that switches on this enum
    /// needs a default branch.
    /// </summary>
    public enum FIStatus
    {
        /// <summary>
        /// Only this member is zero, so a defaulted FIStatus field reads as success before any
        /// status is stored.
        /// </summary>
        FIStatusOK = 0,
        FIStatusFail = 99,
        FIStatusBusy = 98,
        FIStatusTimeout = 97,
        FIStatusOutOfRange = 96,
        FIStatusIdNotFound = 95,
        FIStatusVariableIDNotFound = 94,
        FIStatusVarOperationFailed = 92,
        FIStatusEventFollows = 91,
        FIStatusFINotFound = 90,
        FIStatusUnexpectedRequest = 89,
        FIStatusAccessDenied = 88,
        FIStatusNoTarget = 87,
        FIStatusInProgress = 86,
        FIStatusNotSupported = 85,
        FIStatusNotAllowed = 84,
        FIStatusAborted = 83,
        FIStatusLocked = 82,
        FIStatusEventIDNotFound = 81,
        FIStatusFunctionIDNotFound = 80,
        FIStatusPortNotConnected = 79,
        FIStatusSearch = 78,
        FIStatusAccessDeniedPin = 77,
        FIStatusTargetNotInRange = 76,
        FIStatusPortAlreadyInUse = 75,
        FIStatusTargetNotInToleranceWindow = 73,
        FIStatusTargetDisturbed = 72,
        /// <summary>
        /// Listed last but valued 100, above every other code, so comparisons such as "less than
        /// FIStatusFail" do not exclude it.
        /// </summary>
        FIStatusUnknown = 100,
    }
}
