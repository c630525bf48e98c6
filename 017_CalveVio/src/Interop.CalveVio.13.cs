#pragma warning disable 108, 114, 1591

namespace CalveVio {

    
    /// <summary>
    /// This is a enumeration to describe the official working modes.
    /// </summary>
    public enum IMWorkingMode : int {
        
        /// <summary>
        /// Numbering starts at 1, so default(IMWorkingMode) is 0, which matches no named member; an
        /// unset field of this type holds an undefined value.
        /// </summary>
        ManualWorkingMode = 1,
        
        AutoLockWorkingMode = 2,
        
        SearchLockWorkingMode = 3,
        
        MonitorWorkingMode = 4,
        
        MonitorLongRangeWorkingMode = 5,
        
        NetworkInstrumentMode = 6,
    }
    
    /// <summary>
    /// 	This is a enumeration to describe the collimation angle range of the		Atr limit.
    /// </summary>
    public enum IMTrackerCollimationRangeLimit : int {
        
        /// <summary>
        /// Members come in Min/Max pairs where each Max is 1.5 times its Min and each next Min
        /// doubles: 400000 to 600000, then 800000 to 1200000, and so on up to 6400000 to 9600000.
        /// </summary>
        RangeLimitPoint1Min = 400000,
        
        RangeLimitPoint1Max = 600000,
        
        RangeLimitPoint2Min = 800000,
        
        RangeLimitPoint2Max = 1200000,
        
        RangeLimitPoint3Min = 1600000,
        
        RangeLimitPoint3Max = 2400000,
        
        RangeLimitPoint4Min = 3200000,
        
        RangeLimitPoint4Max = 4800000,
        
        RangeLimitPoint5Min = 6400000,
        
        RangeLimitPoint5Max = 9600000,
        
        /// <summary>
        /// This member has no Max partner, unlike the five paired points above it.
        /// </summary>
        RangeLimitNormalMin = 10000000,
    }
    
    /// <summary>
    /// The Guid attribute gives the enum a fixed type-library identity for COM. LINKLAYER_NONE is
    /// -1, so default(LinkLayerNames) is 0, which is LINKLAYER_LOCAL, not NONE; code that wants "no
    /// link" must assign NONE explicitly.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("05F4D752-F990-408E-B871-D86A51EC385C")]
    public enum LinkLayerNames : int {
        
        LINKLAYER_NONE = -1,
        
        LINKLAYER_LOCAL = 0,
        
        LINKLAYER_USB_DEV = 1,
        
        LINKLAYER_USB_HOST = 2,
        
        LINKLAYER_BT = 3,
        
        LINKLAYER_RADIO = 4,
        
        LINKLAYER_RS232 = 5,
        
        LINKLAYER_TCPIP = 6,
        
        LINKLAYER_SLIP_USBD = 7,
        
        LINKLAYER_MCRADIO = 8,
    }
    
    /// <summary>
    /// Supported SNP master type
    /// </summary>
    public enum SNPMasterType : int {
        
        /// <summary>
        /// Zero is SNP_MASTER_UNKNOWN, so a freshly defaulted value reads as unknown rather than as
        /// a real master type.
        /// </summary>
        SNP_MASTER_UNKNOWN = 0,
        
        SNP_MASTER_INSTRUMENT = 1,
        
        SNP_MASTER_ROD = 2,
        
        SNP_MASTER_WIN32 = 3,
        
        SNP_MASTER_WINCE = 4,
    }
    
    /// <summary>
    /// SNP Mode - SNP Master or Slave
    /// </summary>
    public enum SNPMode : int {
        
        /// <summary>
        /// Passed as the first argument to most ICalrivoLinkLayerConfig methods. Zero is SNPMaster,
        /// so an uninitialised value selects master mode.
        /// </summary>
        SNPMaster = 0,
        
        SNPSlave = 1,
    }
    
    /// <summary>
    /// Granular network events
    /// </summary>
    public enum SNPNetworkEventType : int {
        
        /// <summary>
        /// Values fall into two numeric bands: 0 to 2 for the FI members and 100 to 103 for network
        /// members. A range test such as value &gt;= 100 separates the two groups.
        /// </summary>
        FIRegistered = 0,
        
        FIUnregistered = 1,
        
        FIInitialized = 2,
        
        SNPNetworkFound = 100,
        
        SNPNetworkRemoved = 101,
        
        SNPNetworkTemporaryDown = 102,
        
        SNPNetworkRestored = 103,
    }
    
    /// <summary>
    /// This is a enumeration to describe the fine adjust target lock status.
    /// </summary>
    public enum ServoTargetLocked : int {
        
        /// <summary>
        /// Zero-based with three members, so 0 (the default) means ServoTargetPrism.
        /// </summary>
        ServoTargetPrism = 0,
        
        ServoTargetID = 1,
        
        ServoTargetPrismID = 2,
    }
    
    /// <summary>
    /// This is a enumeration to describe the FICamera_TRIGGER_TYPE which indicate the method of FI/SI camera trigger.
    /// </summary>
    public enum ServoTrigState : int {
        
        /// <summary>
        /// Off is 0 and On is 1, so a cast from an int flag maps 0 and 1 directly onto these
        /// members.
        /// </summary>
        ServoTrigOFF = 0,
        
        ServoTrigON = 1,
    }
    
    /// <summary>
    /// This is a enumeration to describe the distance of focus for the FI/SI camera.
    /// </summary>
    public enum ServoFocusDirection : int {
        
        ServoFocusToCloseRangePosition = 0,
        
        ServoFocusToInfinRangePosition = 1,
    }
    
    /// <summary>
    /// 	This is a enumeration to describe the AtrServoCmd enable configuration on atr servo tracker device/Atr application.
    /// </summary>
    public enum ServoMotorsEnableEnable : int {
        
        /// <summary>
        /// On is 1 and Off is 2, not 0 and 1, so a bool cast to int gives 0 or 1; that yields an
        /// undefined value or On, never Off. Map explicitly.
        /// </summary>
        ServoMotorsOn = 1,
        
        ServoMotorsOff = 2,
    }
    
    /// <summary>
    /// This is a enumeration to describe keyboard/knob disable enable configuration on atr servo tracker device/Atr application.
    /// </summary>
    public enum ServoFrictionModeEnableEnable : int {
        
        /// <summary>
        /// Same 1/2 on/off encoding as ServoMotorsEnableEnable, so the same rule applies: 0 is not
        /// a member, and converting a bool needs an explicit mapping.
        /// </summary>
        ServoFrictionModeOn = 1,
        
        ServoFrictionModeOff = 2,
    }
    
    /// <summary>
    /// This is a enumeration to describe ServoSetKnobMode configuration.
    /// </summary>
    public enum ServoSetKnobMode : int {
        
        /// <summary>
        /// 1 selects five-speed and 2 one-speed; 0 is not a member.
        /// </summary>
        ServoSetKnobModeFiveSpeed = 1,
        
        ServoSetKnobModeOneSpeed = 2,
    }
    
    /// <summary>
    /// This is a enumeration to describe the servo tracker target mode.
    /// </summary>
    public enum ServoTrackerTargetMode : int {
        
        /// <summary>
        /// Eight contiguous members from 1 to 8. Zero is undefined, so a defaulted field does not
        /// name any target mode.
        /// </summary>
        ServoTrackerPrismTargetMode = 1,
        
        ServoTrackerSimpleIDTargetMode = 2,
        
        ServoTrackerAdvancedIDTargetMode = 3,
        
        ServoTrackerLongRangeTargetMode = 4,
        
        ServoTrackerIDOnlyTargetMode = 5,
        
        ServoTrackerSplitVisionTargetMode = 6,
        
        ServoTrackerOscarTargetMode = 7,
        
        ServoTrackerLighthousTargetMode = 8,
    }
    
    /// <summary>
    /// This is a enumeration to describe the servo. To enable or disable the servo tracker get angle and  function.
    /// </summary>
    public enum ServoAim : int {
        
        /// <summary>
        /// Start is 1 and Stop is 2, the same two-valued encoding used by the motor and friction
        /// enums above.
        /// </summary>
        ServoAimStart = 1,
        
        ServoAimStop = 2,
    }
    
    /// <summary>
    /// This is a enumeration to describe the servo tracker to Load/Unload driver after accomplish operation.
    /// </summary>
    public enum ServoLoadTrackerDrvAction : int {
        
        /// <summary>
        /// Load is 1 and Unload is 2; 0 is not a member.
        /// </summary>
        ServoLoadTrackerDrv = 1,
        
        ServoUnloadTrackerDrv = 2,
    }
    
    /// <summary>
    /// This is a enumeration to describe the search method of the servo tracker search function.
    /// </summary>
    public enum ServoSearchMethod : int {
        
        /// <summary>
        /// Three search patterns numbered 1 to 3.
        /// </summary>
        ServoVerticalSearchMethod = 1,
        
        ServoHorizontalSearchMethod = 2,
        
        ServoSpiralSearchMethod = 3,
    }
    
    /// <summary>
    /// This is a enumeration to describe FIServoCamera search the search speed of the target.
    /// </summary>
    public enum ServoSearchSpeed : int {
        
        /// <summary>
        /// ServoSearchSpeedFastSlow is 1 and comes before the single-speed values Fast (2) and Slow
        /// (3).
        /// </summary>
        ServoSearchSpeedFastSlow = 1,
        
        ServoSearchSpeedFast = 2,
        
        ServoSearchSpeedSlow = 3,
    }
    
    /// <summary>
    /// This is a enumeration to describe the work mode of FIServoCamera.
    /// </summary>
    public enum ServoWorkingMode : int {
        
        /// <summary>
        /// Values 1 to 5 equal IMWorkingMode's first five members, so an int cast between the two
        /// types keeps names aligned for 1 to 5. IMWorkingMode's 6 (NetworkInstrumentMode) has no
        /// member here.
        /// </summary>
        ServoManualWorkingMode = 1,
        
        ServoAutoLockWorkingMode = 2,
        
        ServoSearchLockWorkingMode = 3,
        
        ServoMonitoringWorkingMode = 4,
        
        ServoMonitoringLongRangeWorkingMode = 5,
    }
    
    /// <summary>
    /// Two adjust sources numbered 0 and 1; the default is SiriusLockMultiAfterRefAmp.
    /// </summary>
    public enum SiriusLockMultiAdjustMode : int {
        
        SiriusLockMultiAfterRefAmp = 0,
        
        SiriusLockMultiAfterTemperature = 1,
    }
    
    /// <summary>
    /// Standard is 0 (the default) and tracking is 1.
    /// </summary>
    public enum SiriusMeasureMode : int {
        
        SiriusStandardMeasureMode = 0,
        
        SiriusTrackingMeasureMode = 1,
    }
    
    /// <summary>
    /// The distance measuring status of the Sirius. It is supposed that the standard deviation
    /// of the measured target distance is met if no error comes out when measured
    /// distance is returned.
    /// </summary>
    public enum SiriusMeasurementStatus : int {
        
        /// <summary>
        /// Only SiriusDistanceOK is 0, so a zero test separates success from the ten non-OK states
        /// 1 to 10.
        /// </summary>
        SiriusDistanceOK = 0,
        
        SiriusNoSignal = 1,
        
        SiriusMoreData = 2,
        
        SiriusIntMeas = 3,
        
        SiriusSearching = 4,
        
        SiriusSampleTimeMissed = 5,
        
        SiriusSamplePosWrong = 6,
        
        SiriusOldRefPulse = 7,
        
        SiriusTargetTooClose = 8,
        
        SiriusTargetNotFound = 9,
        
        SiriusTargetWeakSignal = 10,
    }
    
    /// <summary>
    /// The delayline cursor
    /// </summary>
    public enum SiriusDelaylineCursor : int {
        
        /// <summary>
        /// Cursor A is 0 and B is 1, the same numbering as SiriusOffsetGetCursor, though the two
        /// are separate types.
        /// </summary>
        SiriusCursorA = 0,
        
        SiriusCursorB = 1,
    }
    
    /// <summary>
    /// Defines about the delayline repeat scan
    /// </summary>
    public enum SiriusDelaylineRepeat : int {
        
        /// <summary>
        /// 0 means a single scan and 1 means repeat.
        /// </summary>
        SiriusDoNotRepeatScan = 0,
        
        SiriusRepeatScan = 1,
    }
    
    /// <summary>
    /// Search unit switch defines (centimeter, fine step)
    /// </summary>
    public enum SiriusSearchUnit : int {
        
        /// <summary>
        /// Uses the same 0/1 numbering as SiriusPosUnit (0 fine step, 1 centimeter), but the types
        /// are distinct and need a cast.
        /// </summary>
        SiriusSearchFineStep = 0,
        
        SiriusSearchCentimeter = 1,
    }
    
    /// <summary>
    /// Defines whether part distances should be returned together with the distance measurement
    /// </summary>
    public enum SiriusSendPartDist : int {
        
        /// <summary>
        /// 0 omits part distances and 1 includes them with the measurement.
        /// </summary>
        NoPartDists = 0,
        
        SendPartDists = 1,
    }
    
    /// <summary>
    /// Numbered independently of SiriusMeasurementStatus even where names overlap. For example,
    /// target-not-found is 6 here but 9 there, and searching is 2 here but 4 there, so never cast
    /// one status type to the other.
    /// </summary>
    public enum SiriusStdMeasureStatus : int {
        
        StdMeasStdReached = 0,
        
        StdMeasPartDist = 1,
        
        StdMeasSearching = 2,
        
        StdMeasToClose = 3,
        
        StdMeasOldRef = 4,
        
        StdMeasMeasuring = 5,
        
        StdMeasTargetNotFound = 6,
        
        StdMeasTargetLoss = 7,
        
        StdMeasSampleFromWrongPos = 8,
    }
    
    /// <summary>
    /// Search mode settings for Fast measurement
    /// </summary>
    public enum SiriusSearchMode : int {
        
        /// <summary>
        /// All is 0, First is 1 and Continue is 2.
        /// </summary>
        SiriusSearchModeAll = 0,
        
        SiriusSearchModeFirst = 1,
        
        SiriusSearchModeContinue = 2,
    }
    
    /// <summary>
    /// Search noise measurement mode
    /// </summary>
    public enum SiriusSearchNoise : int {
        
        /// <summary>
        /// 0 assumes high noise without measuring; 1 measures it.
        /// </summary>
        SiriusAssumeHighNoise = 0,
        
        SiriusMeasureNoise = 1,
    }
    
    /// <summary>
    /// Search target mode (prism or reflectorless)
    /// </summary>
    public enum SiriusSearchTargetMode : int {
        
        /// <summary>
        /// DR is 0 and Prism is 1. That order is the reverse of SiriusTargetMode and
        /// SiriusCurrentSetTargetMode, where Prism is 0 and DR is 1, so a raw int cast between them
        /// swaps the two modes.
        /// </summary>
        SiriusSearchDR = 0,
        
        SiriusSearchPrism = 1,
    }
    
    /// <summary>
    /// Current instrument target mode of IMManager
    /// </summary>
    public enum SiriusCurrentSetTargetMode : int {
        
        /// <summary>
        /// Same numbering as SiriusTargetMode: Prism 0, DR 1, PrismLongRange 2. It is not the same
        /// as SiriusSearchTargetMode.
        /// </summary>
        SiriusCurrentTargetPrism = 0,
        
        SiriusCurrentTargetDR = 1,
        
        SiriusCurrentTargetPrismLongRange = 2,
    }
    
    /// <summary>
    /// 	Sets the laser pointer mode
    /// </summary>
    public enum SiriusLaserPointer : int {
        
        /// <summary>
        /// Off is 0 and On is 1.
        /// </summary>
        SiriusLaserPointerOff = 0,
        
        SiriusLaserPointerOn = 1,
    }
    
    /// <summary>
    /// Offset get cursor times
    /// </summary>
    public enum SiriusOffsetGetCursor : int {
        
        /// <summary>
        /// Numbered like SiriusDelaylineCursor: A is 0 and B is 1.
        /// </summary>
        SiriusOffsetCursorA = 0,
        
        SiriusOffsetCursorB = 1,
    }
    
    /// <summary>
    /// Set the green laser pointer mode.
    /// </summary>
    public enum SetGreeenLaserPointerMode : int {
        
        /// <summary>
        /// Three levels: 0 off, 1 low, 2 high. A value above 0 means the laser is on at some level.
        /// </summary>
        GreenLaserOff = 0,
        
        GreenLaserLow = 1,
        
        GreenLaserHigh = 2,
    }
    
    /// <summary>
    /// Set result of set target mode function 
    /// </summary>
    public enum SiriusTargetModeResult : int {
        
        /// <summary>
        /// Only SetTargetResultOK is 0; results 1 to 7 are the named non-OK outcomes, so a zero
        /// comparison tells success apart.
        /// </summary>
        SetTargetResultOK = 0,
        
        SetTargetResultCaliBusy = 1,
        
        SetTargetResultNoGWControl = 2,
        
        SetTargetResultNoMultiControl = 3,
        
        SetTargetResultGWFuncFailed = 4,
        
        SetTargetResultMultiChangeFailed = 5,
        
        SetTargetResultNoGWControlMultiChangeFailed = 6,
        
        SetTargetResultStoped = 7,
    }
    
    public enum SiriusTargetMode : int {
        
        /// <summary>
        /// Prism 0, DR 1, PrismLongRange 2, matching SiriusCurrentSetTargetMode value for value.
        /// </summary>
        SiriusTargetModePrism = 0,
        
        SiriusTargetModeDR = 1,
        
        SiriusTargetModePrismLongRange = 2,
    }
    
    public enum SiriusGWManual : int {
        
        /// <summary>
        /// 0 leaves and 1 enters GW manual mode.
        /// </summary>
        SiriusLeaveGWManualMode = 0,
        
        SiriusEnterGWManualMode = 1,
    }
    
    public enum SiriusMultiManualOnOff : int {
        
        /// <summary>
        /// 0 leaves and 1 enters multi manual mode, the same encoding as SiriusGWManual.
        /// </summary>
        SiriusMultiManualLeave = 0,
        
        SiriusMultiManualEnter = 1,
    }
    
    public enum LaserState : int {
        
        /// <summary>
        /// Members form off/on pairs on consecutive values: 0/1, 2/3, 4/5, 6/7. In each pair the
        /// even value is the OFF state and the odd value the ON state, so (value &amp; 1) gives
        /// on/off and (value &gt;&gt; 1) picks the pair.
        /// </summary>
        LaserOff = 0,
        
        LaserOn = 1,
        
        PowerOFF = 2,
        
        PowerON = 3,
        
        FreqOFF = 4,
        
        FreqON = 5,
        
        LowPowerOFF = 6,
        
        LowPowerON = 7,
    }
    
    public enum LaserBoard : int {
        
        /// <summary>
        /// Four board kinds numbered 1 to 4; 0 is not a member.
        /// </summary>
        LaserNormal = 1,
        
        LaserLongRange = 2,
        
        LaserHighPower = 3,
        
        LaserGreenPower = 4,
    }
    
    public enum SiriusCoarseMeasPrintList : int {
        
        /// <summary>
        /// 0 means no list and 1 means list.
        /// </summary>
        CoarseMeasNoList = 0,
        
        CoarseMeasList = 1,
    }
    
    public enum SiriusPowerControlUnit : int {
        
        /// <summary>
        /// Seven units numbered contiguously from 0 to 6, so they can index a seven-element array.
        /// </summary>
        SiriusPowerControlUnitRec1 = 0,
        
        SiriusPowerControlUnitRec2 = 1,
        
        SiriusPowerControlUnitAgc = 2,
        
        SiriusPowerControlUnitComp = 3,
        
        SiriusPowerControlUnitVCXORegA = 4,
        
        SiriusPowerControlUnitVCXORegB = 5,
        
        SiriusPowerControlUnitMeasLaser = 6,
    }
    
    public enum SiriusPosUnit : int {
        
        /// <summary>
        /// 0 is fine step and 1 is centimeter step, matching SiriusSearchUnit.
        /// </summary>
        PosFineStep = 0,
        
        PosCentimeterStep = 1,
    }
    
    public enum SiriusCaliMode : int {
        
        /// <summary>
        /// Stop is 0 and Start is 1; the specific calibration modes follow from 2 to 8.
        /// </summary>
        SiriusCaliModeStop = 0,
        
        SiriusCaliModeStart = 1,
        
        SiriusCaliModeMultiRegBPWidthTemp = 2,
        
        SiriusCaliModeMultiRegTemp = 3,
        
        SiriusCaliModeMultiRegRefAmpl = 4,
        
        SiriusCaliModeJustA = 5,
        
        SiriusCaliModeJustB = 6,
        
        SiriusCaliModeAB = 7,
        
        SiriusCaliModeFindADDiff = 8,
    }
    
    /// <summary>
    /// This is a enumeration to describe PSM battery status
    /// </summary>
    public enum PSMBatteryStatus : int {
        
        /// <summary>
        /// Declared from high to low, but only the numbers matter: 0 no battery, 1 too low, 2 and 3
        /// below thresholds, 4 okay, 5 too high, 6 unknown. A test like status &gt;=
        /// StatusVoltageOkay also admits TooHigh (5) and Unknown (6), so compare for equality where
        /// that matters.
        /// </summary>
        StatusVoltageUnknown = 6,
        
        StatusVoltageTooHigh = 5,
        
        StatusVoltageOkay = 4,
        
        StatusBelowThresholdValue1 = 3,
        
        StatusBelowThresholdValue2 = 2,
        
        StatusVoltageTooLow = 1,
        
        StatusNoBatteryConnected = 0,
    }
    
    /// <summary>
    /// This is a enumeration to describe PSM power source
    /// </summary>
    public enum PSMPowerSource : int {
        
        /// <summary>
        /// Internal is 1 and external is 2; 0 is not a member.
        /// </summary>
        InternalPowerSource = 1,
        
        ExternalPowerSource = 2,
    }
    
    /// <summary>
    /// This is a enumeration to describe PSM data mode
    /// </summary>
    public enum PSMBatteryStateDataMode : int {
        
        /// <summary>
        /// Standard is 0 and extended is 1.
        /// </summary>
        StandardBatteryDataMode = 0,
        
        ExtendedBatteryDataMode = 1,
    }
    
    /// <summary>
    /// This is a enumeration to describe PSM data request mode
    /// </summary>
    public enum PSMGetDataRepeatMode : int {
        
        /// <summary>
        /// Single-shot is 0 and repeat is 1.
        /// </summary>
        GetRawDataSingleShot = 0,
        
        GetRawDataRepeat = 1,
    }
    
    /// <summary>
    /// This is a enumeration to describe Servo focu production vars data request mode
    /// </summary>
    public enum ServoFocusProductionVars : int {
        
        /// <summary>
        /// Twenty contiguous values from 0 to 19, so each member can serve as an index into a
        /// 20-slot table.
        /// </summary>
        SFProdLengthOfProdData = 0,
        
        SFProdVersProdData = 1,
        
        SFProdSerialNumber = 2,
        
        SFProdVersHardWare = 3,
        
        SFProdAdjustOffset = 4,
        
        SFProdMinPosition = 5,
        
        SFProdMaxPosition = 6,
        
        SFProdAccelerationPeriod = 7,
        
        SFProdDecelerationPeriod = 8,
        
        SFProdStepsPerStair = 9,
        
        SFProdMinPeriod = 10,
        
        SFProdDecelerationStepsPerStair = 11,
        
        SFProdHoldModePeriods = 12,
        
        SFProdRLBrightness = 13,
        
        SFProdDefPosition = 14,
        
        SFProdTempCalOffs = 15,
        
        SFProdTempSensor = 16,
        
        SFProdAdjustSpeed = 17,
        
        SFProdPowerTmpGT0 = 18,
        
        SFProdStopPwrMode = 19,
    }
    
    public enum ServoFocusStpStoppedStatus : int {
        
        /// <summary>
        /// OK is 0 and the stop outcomes run 102 to 108, leaving 1 to 101 unused. A nonzero test
        /// flags every non-OK member.
        /// </summary>
        SFStatusStpStoppedOK = 0,
        
        SFStatusMinStopReached = 102,
        
        SFStatusMaxStopReached = 103,
        
        SFStatusMinStopFailure = 104,
        
        SFStatusMaxStopFailure = 105,
        
        SFStatusPosOutOfRange = 106,
        
        SFStatusAdjustTruncated = 107,
        
        SFStatusRptdevTooLarge = 108,
    }
    
    public enum ServoFocusVars : int {
        
        /// <summary>
        /// Values are not contiguous (125 to 127, 130, 133 to 145, 151), so looping over a numeric
        /// range would hit undefined values; use Enum.GetValues instead.
        /// </summary>
        Temperature = 125,
        
        ADCValues = 126,
        
        Position = 127,
        
        CheckLimits = 130,
        
        AdjustOffset = 133,
        
        MinPosition = 134,
        
        MaxPosition = 135,
        
        AdjustTrigger = 136,
        
        AdjHysteresis = 137,
        
        AdjustSpeed = 138,
        
        DefPosition = 139,
        
        TempCaloffs = 140,
        
        TempSensor = 141,
        
        RepeatDeviation = 142,
        
        ContTest = 143,
        
        PowerTempGt0 = 144,
        
        StopPowerMode = 145,
        
        Compensation = 151,
    }
    
    /// <summary>
    /// This is a enumeration to describe RodPSM production vars data request mode
    /// </summary>
    public enum RodPSMProductionVars : int {
        
        /// <summary>
        /// Nine contiguous values from 0 to 8, with the same layout and numbers as
        /// PSMProductionVars, but a separate type.
        /// </summary>
        RodPSMProdLengthOfProdData = 0,
        
        RodPSMProdVersOfProdData = 1,
        
        RodPSMProdSerialNumber = 2,
        
        RodPSMProdVersHardWare = 3,
        
        RodPSMProdLoadOnDuration = 4,
        
        RodPSMProdSwitchOffDelay = 5,
        
        RodPSMProdIThreshold = 6,
        
        RodPSMProdEThreshold = 7,
        
        RodPSMProdInternalVolRef = 8,
    }
    
    /// <summary>
    /// This is a enumeration to describe production vars data request mode
    /// </summary>
    public enum PSMProductionVars : int {
        
        /// <summary>
        /// Same 0 to 8 layout as RodPSMProductionVars; the two only interchange through an explicit
        /// cast.
        /// </summary>
        PSMProdLengthOfProdData = 0,
        
        PSMProdVersOfProdData = 1,
        
        PSMProdSerialNumber = 2,
        
        PSMProdVersHardWare = 3,
        
        PSMProdLoadOnDuration = 4,
        
        PSMProdSwitchOffDelay = 5,
        
        PSMProdIThreshold = 6,
        
        PSMProdEThreshold = 7,
        
        PSMProdInternalVolRef = 8,
    }
    
    /// <summary>
    /// Imported COM interface. TypeLibType 4160 is FDual plus FDispatchable, so members are
    /// reachable through the vtable and by DispId. As a dual interface, the declaration order of
    /// methods must match the native vtable, so inserting or reordering members breaks calls. Most
    /// methods return an FIStatus through an out parameter instead of throwing for device-level
    /// results.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BAEA9C0A-B1C5-4FC0-904D-B12AABE68FF2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICalrivoFICameraDrv {
        
        /// <summary>
        /// Returns a VARIANT marshaled to object, so the caller must cast based on which
        /// Calrivo_CameraVariables id it asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetVariable(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraVariables eId);
        
        /// <summary>
        /// Takes the value as a VARIANT, so any boxed value is accepted at compile time; its type
        /// must suit eId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SetVariable(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraVariables eId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);
        
        /// <summary>
        /// Same signature as SetVariable, with a separate DispId, so the two are distinct
        /// operations on the driver.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void StoreVariable(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraVariables eId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);
        
        /// <summary>
        /// The single bool crosses COM as VARIANT_BOOL, the default for bool in COM interop
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SetInternalImageBuffering(
                    [System.Runtime.InteropServices.InAttribute()] bool bEnabled);
        
        /// <summary>
        /// Takes a requested nMaxBlockLen and returns pMaxBlockLen as a separate out value
        /// alongside the status; read the returned value rather than assume it equals the request.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void StartVideoFeed(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraVideoMode eVideoMode, 
                    [System.Runtime.InteropServices.InAttribute()] byte cBlockDelay, 
                    [System.Runtime.InteropServices.InAttribute()] int nFrameDelay, 
                    [System.Runtime.InteropServices.InAttribute()] int nMaxBlockLen, 
                    out FIStatus pStatus, 
                    out int pMaxBlockLen);
        
        /// <summary>
        /// Takes only the video mode, not a sensor id, unlike StartVideoFeed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void StopVideoFeed(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraVideoMode eVideoMode, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// The parameter list is the input counterpart of GetModeFormat: sensor and mode select the
        /// target, and the remaining nine values set the format. The status comes last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void SetModeFormat(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraVideoMode eVideoMode, 
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraPictureSize ePicSize, 
                    [System.Runtime.InteropServices.InAttribute()] int nStartX, 
                    [System.Runtime.InteropServices.InAttribute()] int nStartY, 
                    [System.Runtime.InteropServices.InAttribute()] int nSizeX, 
                    [System.Runtime.InteropServices.InAttribute()] int nSizeY, 
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraPictureType ePicType, 
                    [System.Runtime.InteropServices.InAttribute()] byte cQualityFactor, 
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraMirrorImage eMirrorImage, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Mirrors SetModeFormat's nine format values as outs. Here pStatus comes immediately after
        /// the two inputs rather than last, and this position must match the native signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void GetModeFormat(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraVideoMode eVideoMode, 
                    out FIStatus pStatus, 
                    out Calrivo_CameraPictureSize pPicSize, 
                    out int pStartX, 
                    out int pStartY, 
                    out int pSizeX, 
                    out int pSizeY, 
                    out Calrivo_CameraPictureType pPicType, 
                    out byte pQualityFactor, 
                    out Calrivo_CameraMirrorImage pMirrorImage);
        
        /// <summary>
        /// Reports per-sensor image settings that the SetModeImage* methods change individually:
        /// brightness, contrast, auto white balance, colour correction, auto exposure with its ROI,
        /// and colour preset.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void GetModeImage(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    out FIStatus pStatus, 
                    out sbyte pBrightness, 
                    out byte pContrast, 
                    out bool pAutoWhiteBallanceOn, 
                    out sbyte pTColor, 
                    out bool pColorCorrectionOn, 
                    out bool pAutoExposureOn, 
                    out sbyte pTExposure, 
                    out int pMesROI_StartX, 
                    out int pMesROI_StartY, 
                    out int pMesROI_SizeX, 
                    out int pMesROI_SizeY, 
                    out Calrivo_CameraColorPresetId pColorPresetID);
        
        /// <summary>
        /// The exposure time and RGB gains set here are among the values GetSensorParams returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void SetModeSensor(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] int nExposureTime, 
                    [System.Runtime.InteropServices.InAttribute()] byte cRedGain, 
                    [System.Runtime.InteropServices.InAttribute()] byte cGreenGain, 
                    [System.Runtime.InteropServices.InAttribute()] byte cBlueGain, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Sets the bitshift, LUT indexes, black level and bad-pixel correction. GetSensorParams
        /// returns these together with SetModeSensor's values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void SetModeSensorEx(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorBitshift eBitshift, 
                    [System.Runtime.InteropServices.InAttribute()] byte cLUTIndexSingle, 
                    [System.Runtime.InteropServices.InAttribute()] byte cLUTIndexContinuous, 
                    [System.Runtime.InteropServices.InAttribute()] bool bBlackLevelOn, 
                    [System.Runtime.InteropServices.InAttribute()] bool bBadPixelCorrectionOn, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Brightness is signed (sbyte), so negative values are representable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void SetModeImageBrightness(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] sbyte cBrightnessValue, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// The four ROI ints and the target exposure match the ROI and exposure outs of
        /// GetModeImage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void SetModeImageAutoExposure(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] bool bEnable, 
                    [System.Runtime.InteropServices.InAttribute()] int nMesROI_StartX, 
                    [System.Runtime.InteropServices.InAttribute()] int nMesROI_StartY, 
                    [System.Runtime.InteropServices.InAttribute()] int nMesROI_SizeX, 
                    [System.Runtime.InteropServices.InAttribute()] int nMesROI_SizeY, 
                    [System.Runtime.InteropServices.InAttribute()] sbyte cTargetExposure, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Contrast is sent as sbyte here, but GetModeImage returns contrast as an unsigned byte.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void SetModeImageContrasts(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] sbyte cContrastValue, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Takes measured RGB means and a target colour, and returns three gains through outs
        /// before the status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SetModeImageWhiteBallance(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] byte cRedMean, 
                    [System.Runtime.InteropServices.InAttribute()] byte cGreenMean, 
                    [System.Runtime.InteropServices.InAttribute()] byte cBlueMean, 
                    [System.Runtime.InteropServices.InAttribute()] byte cTargetColor, 
                    out byte pRedGain, 
                    out byte pGreenGain, 
                    out byte pBlueGain, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// The target colour byte is passed with the enable flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void SetModeImageAutoWhiteBallance(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] bool bEnable, 
                    [System.Runtime.InteropServices.InAttribute()] byte cTargetColor, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// A single bool enable per sensor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void SetModeImageColorCorrection(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] bool bEnable, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Takes a sensor, a LUT index and one data byte.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void WriteLUT(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] byte cLUTIndex, 
                    [System.Runtime.InteropServices.InAttribute()] byte cBlockData, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Carries both an input register value and an out register value, selected by cAccess and
        /// cRegisterIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void DirectSensorAccess(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] byte cAccess, 
                    [System.Runtime.InteropServices.InAttribute()] byte cRegisterIndex, 
                    [System.Runtime.InteropServices.InAttribute()] int nRegisterValue, 
                    out int pRegisterValue, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Returns in one call the values set by SetModeSensor and SetModeSensorEx, with the status
        /// last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void GetSensorParams(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    out int pExposureTime, 
                    out byte pRedGain, 
                    out byte pGreenGain, 
                    out byte pBlueGain, 
                    out Calrivo_CameraSensorBitshift pBitshift, 
                    out byte pLUTIndexSingle, 
                    out byte pLUTIndexContinuous, 
                    out bool pBlackLevelOn, 
                    out bool pBadPixelCorrectionOn, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Takes a diagnostic on/off flag, an X/Y position and an RGB colour; it is not tied to a
        /// sensor id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SetDiagMode(
                    [System.Runtime.InteropServices.InAttribute()] bool bDiagOn, 
                    [System.Runtime.InteropServices.InAttribute()] int nX, 
                    [System.Runtime.InteropServices.InAttribute()] int nY, 
                    [System.Runtime.InteropServices.InAttribute()] byte cColorR, 
                    [System.Runtime.InteropServices.InAttribute()] byte cColorG, 
                    [System.Runtime.InteropServices.InAttribute()] byte cColorB, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Sets the preset that GetModeImage reports as pColorPresetID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void SetModeImageColorPreset(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId eSensorId, 
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraColorPresetId ePreset, 
                    out FIStatus pStatus);
        
        /// <summary>
        /// Like StartVideoFeed, it returns the block length separately from the requested
        /// maxBlockLength, via maxBlockLengthRet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void StartSingle(
                    [System.Runtime.InteropServices.InAttribute()] Calrivo_CameraSensorId sensorId, 
                    [System.Runtime.InteropServices.InAttribute()] int blockDelay, 
                    [System.Runtime.InteropServices.InAttribute()] int blockTimeout, 
                    [System.Runtime.InteropServices.InAttribute()] int maxBlockLength, 
                    out int maxBlockLengthRet, 
                    out FIStatus pStatus);
    }
    
    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown, so this callback is vtable-only and its single
    /// method is reached by slot position, not by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3699DC9A-0A3E-4B1A-BD07-2B8FF5E3C65F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface ICalrivoFIUpdateDrvCallback {
        
        /// <summary>
        /// Receives the FI name, the program type and a completion flag, so one callback signature
        /// covers both progress and completion.
        /// </summary>
        void OnEventUpdate(
                    [System.Runtime.InteropServices.InAttribute()] FINames fi, 
                    [System.Runtime.InteropServices.InAttribute()] UpdateProgramType progtype, 
                    [System.Runtime.InteropServices.InAttribute()] bool bComplete);
    }
    
    /// <summary>
    /// Dual, dispatchable interface (TypeLibType 4160). The four methods run in parallel, each
    /// taking a uint flag word and a member of a different CalrivoIMSupportFlag enum and returning
    /// a bool.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("921D96C0-C255-4746-8CAB-5BAD6AB28D4D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICalrivoIMSupportFlags {
        
        /// <summary>
        /// The DispIds of the four methods are consecutive, one apart, starting here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        bool IsSupportingFlag1(
                    [System.Runtime.InteropServices.InAttribute()] uint nFlag, 
                    [System.Runtime.InteropServices.InAttribute()] CalrivoIMSupportFlag1 flag);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        bool IsSupportingFlag2(
                    [System.Runtime.InteropServices.InAttribute()] uint nFlag, 
                    [System.Runtime.InteropServices.InAttribute()] CalrivoIMSupportFlag2 flag);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        bool IsSupportingFlag3(
                    [System.Runtime.InteropServices.InAttribute()] uint nFlag, 
                    [System.Runtime.InteropServices.InAttribute()] CalrivoIMSupportFlag3 flag);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        bool IsSupportingFlag4(
                    [System.Runtime.InteropServices.InAttribute()] uint nFlag, 
                    [System.Runtime.InteropServices.InAttribute()] CalrivoIMSupportFlag4 flag);
    }
    
    /// <summary>
    /// TypeLibType 4288 is FDual, FDispatchable and FNonExtensible. Every method is addressed by
    /// SNPMode first and LinkLayerNames second. The three port-name methods add a COM port string
    /// marshaled as a null-terminated UTF-16 LPWStr.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("06871413-7ABB-4CAC-8AB9-A7821CBA9130")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ICalrivoLinkLayerConfig {
        
        /// <summary>
        /// Returns the radio configuration as a CalrivoConfigLinkLayer_Radio for the mode, link and
        /// port triple.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CalrivoConfigLinkLayer_Radio GetRadioConfig(
                    [System.Runtime.InteropServices.InAttribute()] SNPMode SNPMode, 
                    [System.Runtime.InteropServices.InAttribute()] LinkLayerNames eLinkName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string lpComPortName);
        
        /// <summary>
        /// Takes the same triple as GetRadioConfig plus the configuration to apply.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SetRadioConfig(
                    [System.Runtime.InteropServices.InAttribute()] SNPMode SNPMode, 
                    [System.Runtime.InteropServices.InAttribute()] LinkLayerNames eLinkName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string lpComPortName, 
                    [System.Runtime.InteropServices.InAttribute()] CalrivoConfigLinkLayer_Radio cfg);
        
        /// <summary>
        /// Returns a VARIANT marshaled to object and takes no port name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ListPorts(
                    [System.Runtime.InteropServices.InAttribute()] SNPMode SNPMode, 
                    [System.Runtime.InteropServices.InAttribute()] LinkLayerNames eLinkName);
        
        /// <summary>
        /// Takes the same mode, link and port triple as RemovePort.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void AddPort(
                    [System.Runtime.InteropServices.InAttribute()] SNPMode SNPMode, 
                    [System.Runtime.InteropServices.InAttribute()] LinkLayerNames eLinkName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string lpComPortName);
        
        /// <summary>
        /// The counterpart of AddPort with an identical parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void RemovePort(
                    [System.Runtime.InteropServices.InAttribute()] SNPMode SNPMode, 
                    [System.Runtime.InteropServices.InAttribute()] LinkLayerNames eLinkName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string lpComPortName);
    }
    
    /// <summary>
    /// IUnknown-based (InterfaceType 1) with TypeLibType 256, which is FOleAutomation. This is the
    /// entry point that yields an ICalrivoLinkLayerConfig.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1E25FF44-21D2-44DC-A61A-C5713E7949D8")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface ICalrivoLinkLayerConfigManager {
        
        /// <summary>
        /// Takes LinkLayerNames before SNPMode, the reverse of the order used by
        /// ICalrivoLinkLayerConfig's methods. It returns the config object through an out parameter
        /// marshaled as an interface pointer.
        /// </summary>
        void GetLinkLayerConfig(
                    [System.Runtime.InteropServices.InAttribute()] LinkLayerNames layer, 
                    [System.Runtime.InteropServices.InAttribute()] SNPMode SNPMode, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICalrivoLinkLayerConfig ppConfig);
    }
}
