/*
 * Declares the managed shapes for COM interop with a driver object: structs whose fields are
 * copied to native memory in declaration order, one COM interface whose methods are reached
 * through vtable slots or IDispatch DispIds, and integer enums whose numbers cross the boundary
 * unchanged. Nothing here holds state or runs logic; a caller obtains the COM object as
 * IFITrackerDrv and the server does the work. Both sides agree only on numbers, offsets and member
 * order, so renumbering, reordering or resizing anything here is not caught by the compiler and
 * breaks calls at run time.
 */
namespace CalveVio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Five 32-bit ints in declaration order with no padding, so the native record is 20 bytes,
    /// with HAngleStart at offset 0 and Dist at offset 16. The Guid gives the record type a fixed
    /// identity in COM type information.
    /// </summary>
    [Guid("32DAFF32-42DF-4D4D-AD97-E1948A5229B4")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct IMPredicData
    {
        
        /// <summary>
        /// Start and stop values come as horizontal and vertical pairs; the struct applies no
        /// ordering or range check, so a stop value below its start is passed through as is.
        /// </summary>
        public int HAngleStart;
        
        public int VAngleStart;
        
        public int HAngleStop;
        
        public int VAngleStop;
        
        public int Dist;
    }
    
    /// <summary>
    /// Three ints make a 12-byte record; Pack=4 adds no padding here because every field is already
    /// 4 bytes wide.
    /// </summary>
    [Guid("4F8A1FBE-A974-4E80-B5C4-C0450617C8D2")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct IMSetupScanPoint
    {
        
        public int HTargetAngle;
        
        public int VTargetAngle;
        
        public int PredictDistance;
    }
    
    /// <summary>
    /// With Pack=4 the two direction bytes sit at offsets 0 and 1, and two padding bytes then align
    /// HAngleStart to offset 4, giving 4 + 5 × 4 = 24 bytes. Moving a byte field after the ints or
    /// changing Pack would shift every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct IMScanContinuousParam
    {
        
        /// <summary>
        /// Declared as byte, so a direction value is limited to 0–255 and is written as a single
        /// byte, not an int.
        /// </summary>
        public byte HADirection;
        
        public byte VADirection;
        
        public int HAngleStart;
        
        public int VAngleStart;
        
        public int HAngleStop;
        
        public int VAngleStop;
        
        /// <summary>
        /// One increment serves both axes; the struct has no separate horizontal and vertical step.
        /// </summary>
        public int AngleInc;
    }
    
    /// <summary>
    /// Starts with the same layout as IMScanContinuousParam: two bytes, two padding bytes and five
    /// ints. Timeout follows at offset 24 and Quality, an int-sized enum, at offset 28, so the
    /// struct is 32 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct IMScanStopAndGoParam
    {
        
        public byte HADirection;
        
        public byte VADirection;
        
        public int HAngleStart;
        
        public int VAngleStart;
        
        public int HAngleStop;
        
        public int VAngleStop;
        
        public int AngleInc;
        
        public int Timeout;
        
        /// <summary>
        /// A newly constructed struct holds 0 here. No IMScanStopAndGoParamQuality member has that
        /// value, because the members run from 1 to 3, so 0 is sent unless Quality is set.
        /// </summary>
        public IMScanStopAndGoParamQuality Quality;
    }

    /// <summary>
    /// ComImport with this Guid makes the runtime ask the COM object for that IID, and no managed
    /// class implements the interface. With no InterfaceType attribute the interface is treated as
    /// dual. Early-bound calls use vtable slots in declaration order after the IDispatch methods,
    /// and late-bound calls use the DispIds, so methods must keep both their order and their
    /// DispIds.
    /// </summary>
    [ComImport()]
    [Guid("2D013190-F415-48EC-A965-AE7B5B666298")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFITrackerDrv
    {
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from any method here is raised as an
        /// exception rather than returned. currentMode is [In, Out] by ref: the caller's value is
        /// sent, and whatever the server writes is copied back into the variable.
        /// </summary>
        [DispId(2)]
        void SetMeasureMode([In] TrackerMeasureMode mode, [In] TrackerMeasureAutoStart autoStart, [In, Out] ref TrackerMeasureMode currentMode);

        [DispId(3)]
        void SetTargetMode([In] TrackerTargetMode mode, [In] TrackerTargetCombi combi, [In, Out] ref TrackerTargetMode currentMode);

        [DispId(4)]
        void SetChannel([In] TrackerChannel Channel);

        /// <summary>
        /// The result is unmarshaled from a VARIANT, so the CLR type of the returned object depends
        /// on the variant type the server fills in, and callers must cast or convert it.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetChannel();

        [DispId(6)]
        void ScanChannel();

        [DispId(7)]
        void StartMeasure();

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVariable([In] FITrackerVars VarID);

        /// <summary>
        /// Value is sent as a VARIANT built from the boxed object's runtime type, for example a
        /// boxed int as VT_I4 and a double as VT_R8, so the boxed type must be one the server
        /// accepts for that VarID. A null object crosses as an empty variant.
        /// </summary>
        [DispId(10)]
        void SetVariable([In] FITrackerVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Same parameters as SetVariable; only the DispId tells the two calls apart.
        /// </summary>
        [DispId(11)]
        void StoreVariable([In] FITrackerVars VarID, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(13)]
        void SetGain([In] GainLevel gLvl, [In] GainLock gLock);

        [DispId(14)]
        void SetLaser([In] LaserState state);

        /// <summary>
        /// TrigTime, like the object parameters of SetSkipOutput and SetSpecialTransmitting, is
        /// marshaled as a VARIANT, so its CLR type decides the variant type the server receives.
        /// </summary>
        [DispId(15)]
        void SetServoTrig([In] ServoTrigState state, [In, MarshalAs(UnmanagedType.Struct)] object TrigTime);

        [DispId(16)]
        void SetSkipOutput([In, MarshalAs(UnmanagedType.Struct)] object nofSkips);

        [DispId(17)]
        void SetSpecialTransmitting([In, MarshalAs(UnmanagedType.Struct)] object OCRAValue, [In] SpecialTransmittingMode sTrMode);

        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadAD([In] FITrackerReadADSignalType sigType);

        [DispId(19)]
        void SetLaserEx([In] LaserState state, [In] LaserBoard board);

        /// <summary>
        /// step is a 16-bit short, so values are limited to -32768..32767. board selects the target
        /// in the same way as in SetLaserEx, ChangePeakPotentiometer and SetTrimMode.
        /// </summary>
        [DispId(20)]
        void ChangeAveragePotentiometer([In] short step, [In] LaserBoard board);

        [DispId(21)]
        void ChangePeakPotentiometer([In] short step, [In] LaserBoard board);

        [DispId(22)]
        void SetTrimMode([In] TrimMode mode, [In] LaserBoard board);

        /// <summary>
        /// From here on most methods return FIStatus. Because PreserveSig is off, that value is the
        /// method's [out, retval] result, so a call can throw on a failed HRESULT and can also
        /// return a status the caller must inspect separately.
        /// </summary>
        [DispId(23)]
        FIStatus SetGreenLaserPointer([In] SetGreeenLaserPointerMode mode);

        /// <summary>
        /// data is an out int and holds a value only after the call returns. pot and memory take
        /// the same enum types as in WriteGplPot.
        /// </summary>
        [DispId(24)]
        FIStatus ReadGplPot([In] GplPotPot pot, [In] GplPotMemory memory, out int data);

        [DispId(25)]
        FIStatus WriteGplPot([In] GplPotPot pot, [In] GplPotMemory memory, [In] int data);

        /// <summary>
        /// Five readings come back in one round trip through out parameters in this fixed order.
        /// Swapping variables between positions at a call site compiles without error.
        /// </summary>
        [DispId(26)]
        FIStatus ReadGplAdValues(out int laserCurrent, out int monitorFB, out int refVoltage, out int caseTemp, out int ambTemp);

        [DispId(27)]
        FIStatus SetGplLevel([In] GplLevelLevel level);

        /// <summary>
        /// Counterparts of SetMeasureMode and StartMeasure under DispIds 28 and 29 that report an
        /// FIStatus result instead of returning nothing.
        /// </summary>
        [DispId(28)]
        FIStatus SetMeasureMode2([In] TrackerMeasureMode mode, [In] TrackerMeasureAutoStart autoStart, [In] ref TrackerMeasureMode currentMode);

        [DispId(29)]
        FIStatus StartMeasure2();

        /// <summary>
        /// The DispIds jump from 29 to 136 here. Each DispId must match the server's dispatch
        /// table, so the numbers stay as they are and are not made consecutive.
        /// </summary>
        [DispId(136)]
        FIStatus WriteGplDataMemory([In] GplDataMemoryDevice device, [In] GplDataMemoryAddress address, [In] int Value);

        [DispId(137)]
        FIStatus ReadGplDataMemory(out int Value);

        /// <summary>
        /// The four strings arrive as BSTRs, and the marshaler converts them to managed strings and
        /// frees the native copies. SerialNo is an unsigned 32-bit value.
        /// </summary>
        [DispId(138)]
        FIStatus ReadGplHwInfo(out uint SerialNo, [MarshalAs(UnmanagedType.BStr)] out string partNo, [MarshalAs(UnmanagedType.BStr)] out string Name, [MarshalAs(UnmanagedType.BStr)] out string pcbRev, [MarshalAs(UnmanagedType.BStr)] out string pcbaRev);

        [DispId(139)]
        FIStatus ReadGplHwInc(out int hwInc);

        /// <summary>
        /// The part number and serial number are passed as uint, matching the uint SerialNo that
        /// ReadGplHwInfo returns.
        /// </summary>
        [DispId(140)]
        FIStatus SetGplPartNo([In] uint partNo);

        [DispId(141)]
        FIStatus SetGplSerialNo([In] uint SerialNo);

        [DispId(142)]
        FIStatus SetGplName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(143)]
        FIStatus SetGplPCBRev([In] short letter, [In] short digit);

        [DispId(144)]
        FIStatus SetGplPCBARev([In] short letter, [In] short digit);

        /// <summary>
        /// SerialNo is a signed int in this method and its two readers, unlike the uint used by
        /// SetGplSerialNo, so values above 2147483647 cannot pass through them.
        /// </summary>
        [DispId(145)]
        FIStatus SetGplLaserSafetyData([In] int SerialNo, [In] int lowLevel, [In] int highLevel);

        /// <summary>
        /// Same out signature as ReadLaserSafetyDataFromGpl; the two calls differ only in DispId,
        /// 146 and 147.
        /// </summary>
        [DispId(146)]
        FIStatus GetGplLaserSafetyData(out int SerialNo, out int lowLevel, out int highLevel);

        [DispId(147)]
        FIStatus ReadLaserSafetyDataFromGpl(out int SerialNo, out int lowLevel, out int highLevel);
    }

    /// <summary>
    /// Numbering starts at 1, so default(IMAveragedTrackingMode), and any uninitialized field of
    /// this type, is 0 and matches neither member. The same holds for every enum here whose first
    /// value is 1.
    /// </summary>
    public enum IMAveragedTrackingMode
    {
        AveragedTrackingModeOff = 1,
        
        AveragedTrackingModeOn = 2,
    }

    public enum IMBacklightState
    {
        BacklightOff = 0,
        
        BacklightOn = 1,
    }

    /// <summary>
    /// 0 is the success value, so a zero-initialized reason reads as BalanceSuccessfull.
    /// </summary>
    public enum IMBalancedReason
    {
        BalanceSuccessfull = 0,
        
        BalanceNoBattery = 1,
        
        BalancePositioningFailed = 2,
        
        BalanceNoHandleInstalled = 3,
        
        BalanceControlUnitConnected = 4,
    }

    /// <summary>
    /// 0 is PowerSourceBatteryVoltageToHigh, so default(IMBatteryState) reports that state rather
    /// than PowerSourceBatteryUnknown, which is 6.
    /// </summary>
    public enum IMBatteryState
    {
        PowerSourceBatteryVoltageToHigh = 0,
        
        PowerSourceBatteryVoltageOK = 1,
        
        PowerSourceBelowThresholdValue1 = 2,
        
        PowerSourceBelowThresholdValue2 = 3,
        
        PowerSourceBatteryVoltageToLow = 4,
        
        PowerSourceBatteryNotConnected = 5,
        
        PowerSourceBatteryUnknown = 6,
    }

    /// <summary>
    /// Here On is 0 and Off is 1, the reverse of IMBacklightState, while IMLaserPointer uses 1 and
    /// 2. Casting a value from one of these enums to another therefore gives the wrong state.
    /// </summary>
    public enum IMBluetoothModeMode
    {
        IMBluetoothOn = 0,
        
        IMBluetoothOff = 1,
    }

    public enum IMBluetoothTestType
    {
        IMBTExitTest = 0,
        
        IMBTLoopback = 1,
        
        IMBTInquiry = 2,
        
        IMBTVersion = 3,
        
        IMBTPing = 4,
        
        IMBTReset = 5,
        
        IMBTEnterTestMode = 6,
        
        IMBTExitTestMode = 7,
    }

    /// <summary>
    /// The values are 0x1000, 0x2000 and 0x4000, single bits that do not overlap the IMButtons bits
    /// 1–8. ButtonPressedLong is declared before ButtonReleased although its value is higher.
    /// </summary>
    public enum IMButtonState
    {
        ButtonPressed = 4096,
        
        ButtonPressedLong = 16384,
        
        ButtonReleased = 8192,
    }

    /// <summary>
    /// Each member is a distinct bit, so several buttons can be held in one value with |. Without a
    /// [Flags] attribute, ToString on a combination such as 3 prints "3" instead of member names.
    /// </summary>
    public enum IMButtons
    {
        DisplayButton1 = 1,
        
        DisplayButton2 = 2,
        
        DisplayButton3 = 4,
        
        SideButton = 8,
    }

    public enum IMCompensatorState
    {
        CompensatorOff = 0,
        
        CompensatorOn = 1,
    }

    public enum IMConfiguredState
    {
        NotConfigured = 1,
        
        Configured = 2,
    }

    public enum IMCorrectionMode
    {
        OpticalCollCorrection = 1,
        
        TrackerCollCorrection = 2,
        
        ActiveTrackerCollCorrection = 3,
        
        TrackerShortRangeCollCorrection = 4,
    }

    public enum IMCorrectionReason
    {
        NoReason = 0,
        
        CollShortDist = 1,
        
        CollBigErr = 2,
        
        TrunnBigErr = 3,
    }

    public enum IMDataEventRate
    {
        DataAllEventRateZero = 1,
        
        DataTimerEventRateZero = 2,
        
        DataTriggeredEventRateZero = 3,
        
        DataEventRateLow = 4,
        
        DataEventRateNormal = 5,
        
        DataEventRateHigh = 6,
        
        DataEventRateVeryHigh = 7,
    }

    /// <summary>
    /// States run from 0 to 9 without gaps, so a zero-initialized value reads as
    /// IMDataInstrStateInit.
    /// </summary>
    public enum IMDataInstrumentState
    {
        IMDataInstrStateInit = 0,
        
        IMDataInstrStateStandby = 1,
        
        IMDataInstrStateIdle = 2,
        
        IMDataInstrStateMeasure = 3,
        
        IMDataInstrStatePosition = 4,
        
        IMDataInstrStateCorrection = 5,
        
        IMDataInstrStateJoystick = 6,
        
        IMDataInstrStateBalancing = 7,
        
        IMDataInstrStateSearching = 8,
        
        IMDataInstrStateLocked = 9,
    }

    public enum IMDisplayClearState
    {
        IMDisplayKeep = 0,
        
        IMDisplayClear = 1,
    }

    /// <summary>
    /// Only 1 and 3 are defined. Casting 2 to this type still succeeds, and Enum.IsDefined returns
    /// false for it.
    /// </summary>
    public enum IMFIRegister
    {
        IMRegisterDriver = 1,
        
        IMUnregisterDriver = 3,
    }

    public enum IMGetTrackerCollimationValuesMode
    {
        GetTrackerCollimationValuesModeSR2Aperture = 1,
        
        GetTrackerCollimationValuesModeSR2Standard = 2,
    }

    public enum IMGreenPointingLaserDataEventMode
    {
        GplDataEventOff = 1,
        
        GplDataEventOn = 2,
    }

    public enum IMGreenPointingLaserMode
    {
        GplOff = 1,
        
        GplLow = 2,
        
        GplHigh = 3,
    }

    public enum IMHighResolutionAngles
    {
        HighResolutionAnglesOff = 1,
        
        HighResolutionAnglesOn = 2,
    }

    public enum IMKnobMode
    {
        IMKnobModeFiveSpeed = 1,
        
        IMKnobModeOneSpeed = 2,
    }

    public enum IMLaserPointer
    {
        LaserPointerOn = 1,
        
        LaserPointerOff = 2,
    }

    public enum IMLogSNPType
    {
        EnableRemote = 0,
        
        DisableRemote = 1,
        
        EnableLocal = 2,
        
        DisableLocal = 3,
    }

    public enum IMMeasureTrackerCollimationDistRange
    {
        TrackerCollimationDistRangeNotValid = 0,
        
        TrackerCollimationDistRangeNormal = 1,
        
        TrackerCollimationDistRangePoint1 = 2,
        
        TrackerCollimationDistRangePoint2 = 3,
        
        TrackerCollimationDistRangePoint3 = 4,
        
        TrackerCollimationDistRangePoint4 = 5,
        
        TrackerCollimationDistRangePoint5 = 6,
        
        TrackerCollimationDistRangeSR2 = 7,
    }

    public enum IMMeasureTrackerCollimationMode
    {
        MeasureTrackerCollimationModeNormal = 1,
        
        MeasureTrackerCollimationModeShortRange = 2,
        
        MeasureTrackerCollimationModeShortRange2Aperture = 3,
        
        MeasureTrackerCollimationModeShortRange2Standard = 4,
    }

    public enum IMMeasureTrackerCollimationReason
    {
        TrackerCorrectionCollimationNoReason = 0,
        
        TrackerCorrectionCollimationWrongShortRangeDistance = 1,
        
        TrackerCorrectionCollimationWrongVerticalAngle = 2,
        
        TrackerCorrectionCollimationBigError = 3,
        
        TrackerCorrectionCollimationShortDistance = 4,
        
        TrackerCorrectionCollimationTiltError = 5,
    }

    public enum IMMeasureType
    {
        MeasureTypeAngle = 1,
        
        MeasureTypeBoth = 2,
    }

    /// <summary>
    /// Values 1–14 are consecutive and MeasureModeSet is 99, so Enum.GetValues yields 15 members
    /// while the largest value is 99.
    /// </summary>
    public enum IMMeasuringMode
    {
        SingleMeasuringMode = 1,
        
        TrackingMeasuringMode = 2,
        
        ContinuousMeasuringMode = 3,
        
        ATS10HzMode = 4,
        
        ATS20HzMode = 5,
        
        ScanStopAndGo = 6,
        
        ScanContinuous = 7,
        
        Track10HzMode = 8,
        
        Track20HzMode = 9,
        
        Track10HzCalibMode = 10,
        
        Track20HzCalibMode = 11,
        
        ScanPointsMode = 12,
        
        SingleHighPrecision = 13,
        
        ScanPoints3HzMode = 14,
        
        MeasureModeSet = 99,
    }

    public enum IMPinPukStatusMode
    {
        PinPukDisabled = 1,
        
        PinPukService = 2,
        
        PinPukOpen = 3,
        
        PinPukLockedPin = 4,
        
        PinPukLockedPuk = 5,
    }

    /// <summary>
    /// IMPowerStateOn (1) is declared before IMPowerStateOff (0), but Enum.GetValues sorts by value
    /// and yields Off first. Off is also the type's default.
    /// </summary>
    public enum IMPowerSate
    {
        IMPowerStateOn = 1,
        
        IMPowerStateOff = 0,
    }

    public enum IMPowerSource
    {
        PowerSourceInternalBattery = 0,
        
        PowerSourceExternalBattery = 1,
        
        PowerSourceUnknown = 2,
    }

    public enum IMRadioMode
    {
        RadioModeNormal = 1,
        
        RadioModeVideo = 2,
        
        RadioModeMachineControl = 3,
    }

    /// <summary>
    /// Only 0, 5 and 15 are named. Any other int survives a cast to this type unchanged but has no
    /// member name.
    /// </summary>
    public enum IMRadioRegion
    {
        RadioRegionGlobal = 0,
        
        RadioRegionFrance = 5,
        
        RadioRegionUnknown = 15,
    }

    public enum IMRelockMode
    {
        RelockModeOff = 1,
        
        RelockModeOn = 2,
    }

    public enum IMResetTrackerCollimationMeasureMode
    {
        IMResetTrackerCollimationMeasureModeAll = 1,
    }

    /// <summary>
    /// The values start at 2, so the default 0 is not a member.
    /// </summary>
    public enum IMRunTrkCollMode
    {
        RunTrkCollPrism = 2,
        
        RunTrkCollDiode = 3,
    }

    /// <summary>
    /// Values run consecutively from 0 to 15, so every int in that range cast to IMSatellites names
    /// a member.
    /// </summary>
    public enum IMSatellites
    {
        IMSatellite = 0,
        
        ServoSatellite = 1,
        
        AngleSatellite = 2,
        
        DistanceSatellite = 3,
        
        TrackerSatellite = 4,
        
        TiltSatellite = 5,
        
        PSMSatellite = 6,
        
        AtmosphericSatellite = 7,
        
        ServoFocusSatellite = 8,
        
        TelescopeLightSatellite = 9,
        
        DisplaySatellite = 10,
        
        RadioSatellite = 11,
        
        BluetoothSatellite = 12,
        
        BRCSatellite = 13,
        
        FPBTSatellite = 14,
        
        NeptuneCameraSatellite = 15,
    }

    public enum IMScanStopAndGoParamQuality
    {
        IMScanCoarse = 1,
        
        IMScanStandard = 2,
        
        IMScanFine = 3,
    }

    public enum IMSearchMethod
    {
        SearchMethodHorizontal = 1,
        
        SearchMethodSpiral = 2,
    }

    public enum IMSearchMode
    {
        SearchModeContinuous = 1,
        
        SearchModeSingle = 2,
    }

    public enum IMSearchSpeedMode
    {
        SearchSpeedModeFastSlow = 1,
        
        SearchSpeedModeFast = 2,
        
        SearchSpeedModeSlow = 3,
    }

    public enum IMServoTestNumber
    {
        IMServoAngleTest = 1,
        
        IMServoMotorTest = 2,
        
        IMServoAccTest = 3,
    }

    public enum IMSetApertureMode
    {
        SetApertureModeOff = 1,
        
        SetApertureMode15mm = 2,
    }

    public enum IMTargetDisturbanceCheckMode
    {
        DisturbanceCheckOff = 1,
        
        DisturbanceCheckAllAngles = 2,
        
        DisturbanceCheckOmnlyExternalAngles = 3,
    }

    /// <summary>
    /// TargetUnLocked is 0, so a zero-initialized status reads as unlocked.
    /// </summary>
    public enum IMTargetLockStatus
    {
        TargetUnLocked = 0,
        
        TargetFound = 1,
        
        TargetTemporaryLost = 2,
        
        TargetLockedPrism = 3,
        
        TargetLockedIDOnly = 4,
        
        TargetLockedPrismID = 5,
    }

    public enum IMTargetMode
    {
        DRTargetMode = 1,
        
        PrismTargetMode = 2,
        
        TargetID = 3,
        
        IDOnly = 4,
        
        LongRange = 5,
        
        IdSplitVision = 6,
        
        MT900 = 7,
        
        Lighthouse = 8,
        
        PrismTurbulence = 9,
        
        LighthouseSemiActive = 10,
        
        NetworkInstrument = 11,
    }

    public enum IMTargetToleranceWindowHAMode
    {
        ModeHAOff = 1,
        
        ModeHAAbsolute = 2,
        
        ModeHARelative = 3,
    }

    public enum IMTargetToleranceWindowSDMode
    {
        ModeSDOff = 1,
        
        ModeSDAbsolute = 2,
    }

    public enum IMTargetToleranceWindowVAMode
    {
        ModeVAOff = 1,
        
        ModeVAAbsolute = 2,
        
        ModeVARelative = 3,
    }

    public enum IMTestCase
    {
        IMTestErrAll = 0,
        
        IMTestErrDump = 1,
        
        IMTestErrDiag = 2,
    }

    public enum IMTestHub
    {
        IMTestPortPowerOff = 0,
        
        IMTestPortPowerOn = 1,
        
        IMTestPortSuspend = 2,
        
        IMTestPortResume = 3,
        
        IMTestPortCycle = 4,
    }

    public enum IMTestKernelQuestion
    {
        KernelQuestionProcInfo = 0,
        
        KernelQuestionSyspoolInfo = 1,
        
        KernelQuestionImageInfo = 2,
        
        KernelQuestionListSignals = 3,
    }

    /// <summary>
    /// The single member has value 0, which is also the type's default.
    /// </summary>
    public enum IMTestKnobsTestNr
    {
        KnobsTestNrSetTrace = 0,
    }

    public enum IMTestLaserSecurityNumber
    {
        ImTestLaserMonitoring = 1,
        
        ImTestLaserStdInstrument = 2,
        
        ImTestLaserLRTInstrument = 3,
        
        ImTestLaserHPLInstrument = 4,
        
        ImTestLaserGPLInstrument = 5,
        
        ImTestLaserOverrideApplicationLogic = 6,
        
        ImTestLaserStartSingleStep = 7,
        
        ImTestLaserStopSingleStep = 8,
        
        ImTestLaserSingleStep = 9,
        
        ImTestLaserSimgleStepMeasureOn = 10,
    }

    public enum IMTestUsbTestNr
    {
        UsbTestNrSetSuspend = 0,
        
        UsbTestNrSetResume = 1,
        
        UsbTestNrSetUsbReset = 2,
    }

    /// <summary>
    /// Values 1–8 are consecutive. 0 is the default and matches no member.
    /// </summary>
    public enum IMTestVaExTestNumber
    {
        ImTestVaGetVariableInfo = 1,
        
        ImTestVaSetU16 = 2,
        
        ImTestVaSetU32Bounds = 3,
        
        ImTestVaSetDoubleBounds = 4,
        
        ImTestVaSetString = 5,
        
        ImTestVaSetLongString = 6,
        
        ImTestVaSetAndReloadU16 = 7,
        
        ImTestVaStoreAndReloadU16 = 8,
    }

    public enum IMTrackLight
    {
        TrackLightOff = 1,
        
        TrackLightSlow = 2,
        
        TrackLightFast = 3,
        
        TrackLightTrackerLock = 4,
    }

    /// <summary>
    /// Only 1 and 2 are defined, so the default 0 matches neither interval.
    /// </summary>
    public enum IMTrackerCollimationErrCoeffDistInterval
    {
        CollimationDistIntervalShortRange1 = 1,
        
        CollimationDistIntervalShortRange2 = 2,
    }
}
