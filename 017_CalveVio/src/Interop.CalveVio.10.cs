/*
 * Declares managed wrappers for four creatable COM classes and two enums used as arguments to
 * them. Constructing a class makes the runtime create the COM object with the class's Guid, and
 * each extern member is forwarded to that object through the interface it implements, matched by
 * its DispId. Enum members and object parameters cross the boundary as integers and VARIANTs, so
 * enum numbers are part of the contract with the object. Events are wired up through the source
 * interfaces named in ComSourceInterfaces.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members take the implicit values 0, 1 and 2 in declaration order, and ReadAD sends that
    /// integer to the COM object, so inserting or reordering members changes what the object
    /// receives.
    /// </summary>
    public enum FITrackerReadADSignalType
    {
        TrackerReadOffset,
        TrackerReadAdWithOffset,
        TrackerReadAdNoOffset
    }

    /// <summary>
    /// Each member is the variable identifier passed to GetVariable, SetVariable and StoreVariable.
    /// The values are written partly in decimal and partly in hex but form one run from 100 (0x64)
    /// to 126 (0x7e) with nothing at 0x67, so NoSignalBreakValues is 0x68 = 104.
    /// </summary>
    public enum FITrackerVars
    {
        LaserStartTime = 100,
        ReadOffsetDelay = 0x65,
        ReadOffsetFreq = 0x66,
        NoSignalBreakValues = 0x68,
        SignalRangeLimitHigh = 0x69,
        SignalRangeLimitLow = 0x6a,
        ErrSigLevelHigh = 0x6b,
        ErrSigLevelLow = 0x6c,
        MaxGainPassive = 0x6d,
        /// <summary>
        /// 110 is 0x6e, the value between MaxGainPassive at 0x6d and PrecRectLimit at 0x6f, so
        /// switching notation must keep the same number.
        /// </summary>
        MaxGainActive = 110,
        PrecRectLimit = 0x6f,
        SarSearch = 0x70,
        SarFollow = 0x71,
        TrimSpread = 0x72,
        TraceMap = 0x73,
        TrimAvgMax = 0x74,
        TrimAvgMin = 0x75,
        AddLaser = 0x76,
        TrimLongRangeAvgMax = 0x77,
        /// <summary>
        /// 120 equals 0x78 and continues the run after TrimLongRangeAvgMax at 0x77.
        /// </summary>
        TrimLongRangeAvgMin = 120,
        TrimHighPowerMax = 0x79,
        TrimHighPowerAvgMin = 0x7a,
        OtaBoard = 0x7b,
        GplTempWarning = 0x7c,
        GplTempProtect = 0x7d,
        GplTempError = 0x7e
    }

    /// <summary>
    /// ComImport with this Guid makes new FITrackerDrvClass() ask COM to create the object by that
    /// CLSID. With ClassInterfaceType.None no class interface is generated, so calls go through the
    /// implemented interfaces. The null-terminated string in ComSourceInterfaces lists a single
    /// source interface, which backs the extern events at the end of the class.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9022C5DD-02AB-4C72-9FD6-7F5F47E6198C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CalveVio._IFITrackerDrvEvents\0\0")]
    public class FITrackerDrvClass : IFITrackerDrv, FITrackerDrv, _IFITrackerDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// The extern member with InternalCall has no managed body; the runtime routes the call to
        /// the COM object, and DispId 2 is the id that late-bound callers use. currentMode is
        /// marshalled in and copied back out, so after the call the caller's variable holds what
        /// the object wrote.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureMode([In] TrackerMeasureMode mode, [In] TrackerMeasureAutoStart autoStart, [In, Out] ref TrackerMeasureMode currentMode);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetMode([In] TrackerTargetMode mode, [In] TrackerTargetCombi combi, [In, Out] ref TrackerTargetMode currentMode);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChannel([In] TrackerChannel Channel);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetChannel();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanChannel();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartMeasure();
        /// <summary>
        /// VarID goes over as its integer from FITrackerVars, for example 0x70 for SarSearch, and
        /// the returned VARIANT's concrete type depends on the object's reply.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetVariable([In] FITrackerVars VarID);
        /// <summary>
        /// Value is marshalled as a VARIANT built from the boxed managed value, so the boxed type
        /// decides the VARIANT type the object sees.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetVariable([In] FITrackerVars VarID, [In] object Value);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreVariable([In] FITrackerVars VarID, [In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGain([In] GainLevel gLvl, [In] GainLock gLock);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLaser([In] LaserState state);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetServoTrig([In] ServoTrigState state, [In] object TrigTime);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSkipOutput([In] object nofSkips);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSpecialTransmitting([In] object OCRAValue, [In] SpecialTransmittingMode sTrMode);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ReadAD([In] FITrackerReadADSignalType sigType);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLaserEx([In] LaserState state, [In] LaserBoard board);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeAveragePotentiometer([In] short step, [In] LaserBoard board);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangePeakPotentiometer([In] short step, [In] LaserBoard board);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void SetTrimMode([In] TrimMode mode, [In] LaserBoard board);
        /// <summary>
        /// From here most methods return FIStatus, which gives the caller a status value to inspect
        /// in addition to the COMException that the interop layer raises for a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern FIStatus SetGreenLaserPointer([In] SetGreeenLaserPointerMode mode);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus ReadGplPot([In] GplPotPot pot, [In] GplPotMemory memory, out int data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern FIStatus WriteGplPot([In] GplPotPot pot, [In] GplPotMemory memory, [In] int data);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus ReadGplAdValues(out int laserCurrent, out int monitorFB, out int refVoltage, out int caseTemp, out int ambTemp);
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus SetGplLevel([In] GplLevelLevel level);
        /// <summary>
        /// Takes the same arguments as SetMeasureMode but returns FIStatus. Here currentMode
        /// carries only [In], whereas SetMeasureMode marks it [In, Out].
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus SetMeasureMode2([In] TrackerMeasureMode mode, [In] TrackerMeasureAutoStart autoStart, [In] ref TrackerMeasureMode currentMode);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus StartMeasure2();
        /// <summary>
        /// The DispIds jump from 0x1d to 0x88 (136). Dispatch ids need not be contiguous, but each
        /// must equal the id the COM object exposes for that member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x88)]
        public virtual extern FIStatus WriteGplDataMemory([In] GplDataMemoryDevice device, [In] GplDataMemoryAddress address, [In] int Value);
        [DispId(0x89), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus ReadGplDataMemory(out int Value);
        /// <summary>
        /// Each string comes back as a BSTR, which the marshaller copies into a managed string and
        /// then frees. SerialNo is returned as a uint, the same type that SetGplSerialNo takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8a)]
        public virtual extern FIStatus ReadGplHwInfo(out uint SerialNo, [MarshalAs(UnmanagedType.BStr)] out string partNo, [MarshalAs(UnmanagedType.BStr)] out string Name, [MarshalAs(UnmanagedType.BStr)] out string pcbRev, [MarshalAs(UnmanagedType.BStr)] out string pcbaRev);
        [DispId(0x8b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus ReadGplHwInc(out int hwInc);
        [DispId(140), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus SetGplPartNo([In] uint partNo);
        [DispId(0x8d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus SetGplSerialNo([In] uint SerialNo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8e)]
        public virtual extern FIStatus SetGplName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x8f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus SetGplPCBRev([In] short letter, [In] short digit);
        [DispId(0x90), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus SetGplPCBARev([In] short letter, [In] short digit);
        [DispId(0x91), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus SetGplLaserSafetyData([In] int SerialNo, [In] int lowLevel, [In] int highLevel);
        [DispId(0x92), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus GetGplLaserSafetyData(out int SerialNo, out int lowLevel, out int highLevel);
        [DispId(0x93), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus ReadLaserSafetyDataFromGpl(out int SerialNo, out int lowLevel, out int highLevel);
        /// <summary>
        /// Adding a handler to one of these events makes the runtime advise the COM object's
        /// connection point for _IFITrackerDrvEvents, so callbacks reach managed handlers only
        /// after subscription.
        /// </summary>
        public virtual extern event _IFITrackerDrvEvents_EvScanChannelEventHandler EvScanChannel;
        public virtual extern event _IFITrackerDrvEvents_EvSelfTestLaserEventHandler EvSelfTestLaser;
        public virtual extern event _IFITrackerDrvEvents_EvAdSignalsEventHandler EvAdSignals;
        public virtual extern event _IFITrackerDrvEvents_EvFollowDataEventHandler EvFollowData;
        public virtual extern event _IFITrackerDrvEvents_EvBinaryEventHandler EvBinary;
    }

    /// <summary>
    /// The same interop pattern as FITrackerDrvClass: this Guid is used for creation, and
    /// _IFITiltDrvEvents is the single source interface behind EvMeasure and EvReadframe.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CalveVio._IFITiltDrvEvents\0\0"), Guid("AC4B56C9-F1A4-48A9-BF8E-85CE740C9B90"), ClassInterface(ClassInterfaceType.None)]
    public class FITiltDrvClass : IFITiltDrv, FITiltDrv, _IFITiltDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// DispIds belong to each interface, so this class can reuse 2, 3 and the other ids that
        /// FITrackerDrvClass also uses without any clash.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Measure();
        /// <summary>
        /// All three parameters are object and travel as VARIANTs, so their boxed managed types
        /// decide what the object receives.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMode([In] object ucTiltParam0, [In] object ucTiltParam1, [In] object ucTiltParam2);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object TempMeasure();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Puttocis([In] object RegAdd, [In] object RegData);
        /// <summary>
        /// RegData is both sent and copied back, and the method also returns its own VARIANT
        /// result, so a caller can get two values from one call.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Getfromcis([In] object inRegAdd, [In, Out] ref object RegData);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CisSleep();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CisStart();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CisOn();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CisOff();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CisClkon();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CisClkoff();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern object CisReadline([In] object LineNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void CisReadframe();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegulEnable();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void RegulDisable();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void SetUnit([In] TiltSetUnitMode ucTiltUnit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void SetLed([In] object LEDCurrent);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetProductionData([In] TiltProductionVars VarID);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProductionData([In] TiltProductionVars VarID, [In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void StoreProductionData([In] TiltProductionVars VarID, [In] object Value);
        /// <summary>
        /// VarID comes from TiltVars, not FITrackerVars, so tracker variable ids cannot be passed
        /// here without a compile error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern object GetVariable([In] TiltVars VarID);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetVariable([In] TiltVars VarID, [In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void StoreVariable([In] TiltVars VarID, [In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void ClearEventQueue();
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Capabilities();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object CisFullFrame();
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CisReset();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void SetExp([In] object ExpTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        /// <summary>
        /// Subscribing connects to the _IFITiltDrvEvents source named in the class attributes.
        /// </summary>
        public virtual extern event _IFITiltDrvEvents_EvMeasureEventHandler EvMeasure;
        public virtual extern event _IFITiltDrvEvents_EvReadframeEventHandler EvReadframe;
    }

    /// <summary>
    /// The same interop pattern again: this Guid is used for creation, and _IFITraceEvents is the
    /// source interface for the five trace events below.
    /// </summary>
    [ComImport, Guid("FBEFD1DE-10D8-4CFE-BDBD-D7E4C82A5AD8"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CalveVio._IFITraceEvents\0\0")]
    public class FITraceClass : IFITrace, FITrace, _IFITraceEvents_Event, IDisposable
    {
        /// <summary>
        /// SerialNr is marked Optional, so C# callers may leave it out, in which case Type.Missing
        /// is passed to the object as the VARIANT argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void StartTrace([In] object NetworkSerialNr, [Optional, In] object SerialNr);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopTrace();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        /// <summary>
        /// Each event is advised on the _IFITraceEvents connection point when a handler is first
        /// added.
        /// </summary>
        public virtual extern event _IFITraceEvents_EvTraceStringEventHandler EvTraceString;
        public virtual extern event _IFITraceEvents_EvTraceBinaryEventHandler EvTraceBinary;
        public virtual extern event _IFITraceEvents_EvTraceByteEventHandler EvTraceByte;
        public virtual extern event _IFITraceEvents_EvTraceMiscEventHandler EvTraceMisc;
        public virtual extern event _IFITraceEvents_EvTraceServiceEventHandler EvTraceService;
    }

    /// <summary>
    /// This class names no ComSourceInterfaces and declares no events, so the wrapper raises no
    /// callbacks from this object.
    /// </summary>
    [ComImport, Guid("F06831DD-D788-42E0-8BE1-33571FD57DB0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FITelescopeLightDrvClass : IFITelescopeLightDrv, FITelescopeLightDrv, IDisposable
    {
        /// <summary>
        /// MarshalAs(UnmanagedType.Struct) states explicitly that the object argument is marshalled
        /// as a VARIANT; the same applies to the TlRedOn and TlGreenOn arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void RlOn([In, MarshalAs(UnmanagedType.Struct)] object RL_brightness);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void RlOff();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void TlRedOn([In, MarshalAs(UnmanagedType.Struct)] object TL_f_red);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TlRedOff();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void TlGreenOn([In, MarshalAs(UnmanagedType.Struct)] object TL_f_green);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TlGreenOff();
        /// <summary>
        /// The return attribute makes the result come back as a VARIANT unwrapped into object, so
        /// the caller casts it to the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Capabilities();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }
}
