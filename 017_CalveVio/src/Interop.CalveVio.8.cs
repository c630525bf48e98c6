#pragma warning disable 1591

namespace CalveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members run from 0 to 7 with no gaps. Casting an integer outside that range still gives an
    /// FIIMTiltStatus without any error, so use Enum.IsDefined when an unnamed value must be
    /// caught.
    /// </summary>
    public enum FIIMTiltStatus : int
    {
      IMTiltStatusOK = 0,
      IMTiltStatusOKButMoving = 1,
      IMTiltStatusReducedAccuracy = 2,
      IMTiltStatusDirectionOnly = 3,
      IMTiltStatusOutOfRange = 4,
      IMTiltStatusFail = 5,
      IMTiltStatusMissing = 6,
      IMTiltStatusUnknown = 7,
    };

    /// <summary>
    /// Numbers start at 100 but are not all one apart, because 109 to 111 and 127 have no name, so
    /// a loop from the lowest value to the highest passes through unnamed values. Two pairs share a
    /// number. IM_VAR_BLUETOOTH_MODE and IMVarBTMode are both 144, and
    /// IM_VAR_HOR_TURNING_UNIT_SERIAL and IMVarHorzTurningUnitSerial are both 151. Either name in a
    /// pair gives the same value, and ToString on that value may print either name.
    /// </summary>
    public enum FIIMVars : int
    {
      IMVarTestU16 = 100,
      IMVarClimateCorr = 101,
      IMVarTestU32 = 102,
      IMVarTestU32_1 = 103,
      IMVarCursorDumpPos = 104,
      IMVarTestDouble = 105,
      IMVarTestStr256 = 106,
      IMVarConfigData1 = 107,
      IMVarConfigData2 = 108,
      IMVarConfigData3 = 112,
      IMVarKnobCalibData = 113,
      IMVarPowerOnTime = 114,
      IMVarConfigNr = 115,
      IMVarUseWatchdog = 116,
      IMVarDoSelfTest = 117,
      IMVarModelNumber = 118,
      IMVarConfiguration = 119,
      IMVarRepeatSelftest = 120,
      IMVarInstrumentName = 121,
      IMVarReferenceHa = 122,
      IM_VAR_PACKAGE_VERSION = 123,
      IMVarRadioParam = 124,
      IMVarCheckSWConsist = 125,
      IMVarRadioTraceLevel = 126,
      IMVarStandbyTimeout = 128,
      IMVarBrandString = 129,
      IMVarModelString = 130,
      IMVarBootTraceLevel = 131,
      IMVarBootTraceBitmap = 132,
      IMVarInstrumentSerialNr = 133,
      IMVarProductionNr = 134,
      IMVarSatellitesMounted = 135,
      IMVarSatellitesPresent = 136,
      IMVarDebugFlags = 137,
      IMVarAllTestVisible = 138,
      IMVarDisplayType = 139,
      IM_VAR_STARTUP_MODE = 140,
      IM_VAR_RADIO_NW_LIST = 141,
      IM_VAR_RADIO_NW_LIST_ID = 142,
      IM_VAR_SCRATCHPAD = 143,
      IM_VAR_BLUETOOTH_MODE = 144,
      /// <summary>
      /// Equal to IM_VAR_BLUETOOTH_MODE, so a switch cannot list both names as separate cases; the
      /// compiler reports a duplicate case label.
      /// </summary>
      IMVarBTMode = 144,
      IM_VAR_NEXT_SERVICE_DATE = 145,
      IM_VAR_NEXT_SERVICE_RT_HOUR = 146,
      IM_VAR_STOP_AND_GO_EVENT_POINTS = 147,
      IM_VAR_CONTINUOUS_EVENT_POINTS = 148,
      IM_VAR_CONFIG_NR_2 = 149,
      IM_VAR_NOT_USED = 150,
      IM_VAR_HOR_TURNING_UNIT_SERIAL = 151,
      /// <summary>
      /// Equal to IM_VAR_HOR_TURNING_UNIT_SERIAL; comparing the two names always gives true, and
      /// each rule for duplicates that applies to 144 applies here too.
      /// </summary>
      IMVarHorzTurningUnitSerial = 151,
      IM_VAR_PHRASE_TEST_MODE = 152,
      IM_VAR_SELECTED_LANGUAGE = 153,
      IM_VAR_MONITOR_RADIO_PARAM = 154,
      IM_VAR_PIN_FUNCTIONALITY = 155,
      IM_VAR_WIFI_MODE = 156,
      IM_VAR_WIFI_CONFIG = 157,
      IM_VAR_WIFI_PROP = 158,
      IM_VAR_WIFI_OPMODES = 159,
      IM_VAR_CUSTOM_OEM_SP = 160,
      IM_VAR_ERRORHANDLER_VERBOSE = 161,
      IM_VAR_SERVO_FOCUS_COMPENSATION = 162,
      IM_VAR_MODEL_TYPE_STRING = 163,
      IM_VAR_INSTRUMENT_LONGNAME = 164,
      IM_VAR_WIFI_REGION = 165,
      IM_VAR_LOGG_FI_MSG_CNT = 166,
      IM_VAR_LOGG_FI_MSG_LEN = 167,
      IM_VAR_LOGG_FI_BITMAP = 168,
      IM_VAR_RADIO_REGION = 169,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_H_POINT1 = 170,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_V_POINT1 = 171,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_D_POINT1 = 172,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_H_POINT2 = 173,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_V_POINT2 = 174,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_D_POINT2 = 175,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_H_POINT3 = 176,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_V_POINT3 = 177,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_D_POINT3 = 178,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_H_POINT4 = 179,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_V_POINT4 = 180,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_D_POINT4 = 181,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_H_POINT5 = 182,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_V_POINT5 = 183,
      IM_VAR_PROD_TRACK_SR_COLL_ERR_D_POINT5 = 184,
      IM_VAR_PROD_TRACK_SR_ENABLED = 185,
      IM_VAR_DEVICE_SERVER_MODE = 186,
      IM_VAR_DEVICE_SERVER_KEEPALIVE_TMO = 187,
      IM_VAR_CONFIG_NR_3 = 188,
      IM_VAR_VERTICAL_AXIS_OFFSET = 189,
      IM_VAR_USER_NK_VALUE_OFFSET = 190,
      IM_PROD_TRACK_SR2_COLL_APERTURE = 191,
      IM_PROD_TRACK_SR2_COLL_STD = 192,
      IM_VAR_HIGH_RES_REFERENCE_HA = 193,
      IM_VAR_WARRANTY_DATE = 194,
      IM_VAR_MODEL_CONFIG_STRING_LONG = 195,
      IM_VAR_MODEL_CONFIG_STRING_SHORT = 196,
      IM_VAR_CONFIGURED_STATE = 197,
    };

    /// <summary>
    /// Wrapper class for COM component with CLSID {52ACF979-5AC7-47BD-B47C-9E3ADB6C5EE8}
    /// </summary>
    [ComImport]
    [Guid("52ACF979-5AC7-47BD-B47C-9E3ADB6C5EE8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FIIMLocalDisplayClass : IFIIMLocalDisplay, FIIMLocalDisplay
    {
        /// <summary>
        /// Every member is extern with InternalCall, so the class holds no managed state, and each
        /// call runs on the COM object that new created. Drawing positions and sizes are 16-bit
        /// shorts.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateDisplay();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearDisplay();
        /// <summary>
        /// Because of UnmanagedType.Struct, text is marshalled as a VARIANT whose type follows the
        /// managed object passed. A .NET string becomes a BSTR VARIANT, and null becomes an empty
        /// VARIANT.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawString([In] short x, [In] short y, [In] [MarshalAs(UnmanagedType.Struct)] object text);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawLine([In] short x1, [In] short y1, [In] short x2, [In] short y2);
        /// <summary>
        /// The bitmap also goes as a VARIANT built from whatever object the caller passes, while
        /// clear carries an IMDisplayClearState value next to the four short dimensions.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawBitmap([In] short x, [In] short y, [In] short width, [In] short height, [In] IMDisplayClearState clear, [In] [MarshalAs(UnmanagedType.Struct)] object bitmap);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WrapString([In] short x, [In] short y, [In] [MarshalAs(UnmanagedType.Struct)] object text);
    }

    /// <summary>
    /// Wrapper class for COM component with CLSID {FE17659A-307C-4079-A3C4-C3BED09FF7F8}
    /// </summary>
    [ComImport]
    [Guid("FE17659A-307C-4079-A3C4-C3BED09FF7F8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FIIMLockableTargetClass : IFIIMLockableTarget, FIIMLockableTarget
    {
        /// <summary>
        /// The method names and the first seven dispatch numbers match FIIMTargetClass, but later
        /// numbers differ. Here Track10Hz, Track20Hz and MeasureSingleHighPrecision are 15, 16 and
        /// 17, while FIIMTargetClass uses 11, 12 and 14. Late-bound code that finds members by
        /// number must use the numbers of the class it actually holds.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Set();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureSingle();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureContinuous();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureTracking();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureSingleAngles();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureContinuousAngles();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureTrackingAngles();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureATS10Hz();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureATS20Hz();
        /// <summary>
        /// bCalibrate has no MarshalAs attribute, so COM interop marshals this bool with its
        /// default for COM signatures, a VARIANT_BOOL.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Track10Hz(bool bCalibrate);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Track20Hz(bool bCalibrate);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureSingleHighPrecision();
    }

    /// <summary>
    /// Wrapper class for COM component with CLSID {6528E153-E0C7-4213-990B-BD55AF03F0A6}
    /// </summary>
    [ComImport]
    [Guid("6528E153-E0C7-4213-990B-BD55AF03F0A6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FIIMSearchLockClass : IFIIMSearchLock, FIIMSearchLock
    {
        /// <summary>
        /// SpecialName marks this as a property getter that takes a parameter. When mode is left
        /// out, the caller's compiler fills in IMSearchMode.SearchModeSingle. The result arrives as
        /// a COM interface pointer wrapped as FIIMLockableTarget, so its Measure calls run on the
        /// object the component returned.
        /// </summary>
        [DispId(2)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FIIMLockableTarget get_TargetID([In] IMSearchMode mode = IMSearchMode.SearchModeSingle);

        /// <summary>
        /// Same shape as get_TargetID but with dispatch number 3. The default for mode is copied
        /// into each caller when it compiles, so changing it here only affects code recompiled
        /// against this declaration.
        /// </summary>
        [DispId(3)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FIIMLockableTarget get_IDOnly([In] IMSearchMode mode = IMSearchMode.SearchModeSingle);
    }

    /// <summary>
    /// Wrapper class for COM component with CLSID {3B9B196F-9233-461F-A65B-BA2AAF477F44}
    /// </summary>
    [ComImport]
    [Guid("3B9B196F-9233-461F-A65B-BA2AAF477F44")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FIIMSearchSpeedClass : IFIIMSearchSpeed, FIIMSearchSpeed
    {
        /// <summary>
        /// FCanCreate records that the type library marks this coclass as creatable. The three
        /// speed calls take no arguments and return nothing, so nothing comes back through their
        /// signatures.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FastSpeed();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SlowSpeed();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FastSlowSpeed();
    }

    /// <summary>
    /// Wrapper class for COM component with CLSID {9E81D7EE-03E5-405B-8EF3-91873F0A5725}
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9E81D7EE-03E5-405B-8EF3-91873F0A5725")]
    public class FIIMTargetClass : IFIIMTarget, FIIMTarget
    {
        /// <summary>
        /// Besides the members it shares with FIIMLockableTargetClass, this class has the scan
        /// calls at dispatch numbers 8, 9, 13 and 15. It has no MeasureATS10Hz or MeasureATS20Hz.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Set();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureSingle();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureContinuous();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureTracking();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureSingleAngles();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureContinuousAngles();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureTrackingAngles();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureStopAndGoScanning();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureScanContinuous();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Track10Hz(bool bCalibrate);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Track20Hz(bool bCalibrate);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanPoints();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MeasureSingleHighPrecision();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanPoints3Hz();
    }

    /// <summary>
    /// Wrapper class for COM component with CLSID {065D5405-961E-4E2C-B09C-DA767E841A91}
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CalveVio._IFIIMTestDrvEvents\0\0")]
    [Guid("065D5405-961E-4E2C-B09C-DA767E841A91")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FIIMTestDrvClass : IFIIMTestDrv, FIIMTestDrv, _IFIIMTestDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// Methods here either return nothing or return an FIStatus, and several also fill out
        /// parameters. The ComSourceInterfaces string lists the event source interfaces as names
        /// separated by nulls and ending in a double null, and _IFIIMTestDrvEvents_Event lets the
        /// four events below be subscribed to.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TestHorizontalMotor();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TestVerticalMotor();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TestKnobs([In] IMTestKnobsTestNr TestNr);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TestVa();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EraseVa();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TestErrlog([In] IMTestCase TestCase);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSatSwVer();
        /// <summary>
        /// question is passed by value and pid as a VARIANT built from the managed object given.
        /// The call returns void and has no out parameter, so nothing comes back through this call
        /// itself.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetKernelData(IMTestKernelQuestion question, [MarshalAs(UnmanagedType.Struct)] object pid);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TestUsb([In] IMTestUsbTestNr TestNr);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LogSNP([In] IMLogSNPType type);
        /// <summary>
        /// HubNo and PortNo are VARIANTs rather than numbers, so the managed type the caller passes
        /// decides the VARIANT type the component receives, and null sends an empty VARIANT.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TestHub([In] IMTestHub TestNo, [In] [MarshalAs(UnmanagedType.Struct)] object HubNo, [In] [MarshalAs(UnmanagedType.Struct)] object PortNo);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus UpdateVariableAreaR4();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus UpdateVariableAreaR5();
        /// <summary>
        /// pMask is passed as a COM interface pointer, so the component receives a reference to the
        /// caller's CalrivoIMTraceBits object rather than a marshalled copy of its values.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSateliteTraceSettings([In] FINames fi, [In] short level, [In] [MarshalAs(UnmanagedType.Interface)] CalrivoIMTraceBits pMask);
        /// <summary>
        /// sMessage is marshalled as a BSTR and is always sent, even when bUseNonDefaultText is
        /// false.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus GenerateErrorLogEntry([In] FI_IMTEST_GENERATE_ERROR_TYPE eType, [In] bool bUseNonDefaultText, [In] [MarshalAs(UnmanagedType.BStr)] string sMessage);
        [DispId(142)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus TestVaEx([In] IMTestVaExTestNumber TestNumber);
        /// <summary>
        /// The four counts are out parameters, so the caller supplies variables and receives the
        /// component's values in them alongside the returned FIStatus.
        /// </summary>
        [DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus GetOsStatistics(out int totalSignalCount, out int totalSignalMemory, out int virtualMemoryUsed, out int processes);
        /// <summary>
        /// Each date and time part is a separate 16-bit short. The wrapper has no body and does no
        /// range checking, so values reach the component exactly as given.
        /// </summary>
        [DispId(145)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus SetRTCSystemTime([In] short year, [In] short month, [In] short day, [In] short hour, [In] short minute, [In] short second);
        /// <summary>
        /// Uses the same year-to-second order as SetRTCSystemTime, so values read here can be
        /// passed straight back to the setter.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus GetRTCSystemTime(out short year, out short month, out short day, out short hour, out short minute, out short second);
        [DispId(147)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus GetTraceLogFile();
        /// <summary>
        /// save is marshalled as a VARIANT, so the managed type of the argument decides what the
        /// component receives.
        /// </summary>
        [DispId(148)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus SetTraceLogFile([In] [MarshalAs(UnmanagedType.Struct)] object save);
        [DispId(149)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus EraseTraceLogFile();
        /// <summary>
        /// TotalList and Sampletime come back as uint values. TimeList is an object converted from
        /// the VARIANT the component fills, so a SAFEARRAY arrives as a managed array, and callers
        /// should check its runtime type before casting.
        /// </summary>
        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus GetATSTimes([In] ushort ListId, out uint TotalList, out uint Sampletime, [MarshalAs(UnmanagedType.Struct)] out object TimeList);
        /// <summary>
        /// Time is a signed int, so negative values pass through the wrapper unchanged.
        /// </summary>
        [DispId(151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus AdjustSampleTime([In] int Time);
        [DispId(152)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FIStatus TestLaserSecurity([In] IMTestLaserSecurityNumber TestNumber);
        /// <summary>
        /// Dispose has no DispId and no managed body; the runtime routes it like the other extern
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        /// <summary>
        /// The events are extern as well. Adding or removing a handler goes through the runtime's
        /// COM event support, which connects to the component's connection point for
        /// _IFIIMTestDrvEvents, and handlers run when the component raises the event.
        /// </summary>
        public virtual extern event _IFIIMTestDrvEvents_EvRadioTraceEventHandler EvRadioTrace;
        public virtual extern event _IFIIMTestDrvEvents_EvUpdateVariablesR4EventHandler EvUpdateVariablesR4;
        public virtual extern event _IFIIMTestDrvEvents_EvUpdateVariablesR5EventHandler EvUpdateVariablesR5;
        public virtual extern event _IFIIMTestDrvEvents_EvGetOsStatisticsEventHandler EvGetOsStatistics;
    }

    /// <summary>
    /// Wrapper class for COM component with CLSID {307DC5EA-AE8F-4BD5-8D33-DC6AA4B4AB93}
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CalveVio._IFIIcebergDrvEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("307DC5EA-AE8F-4BD5-8D33-DC6AA4B4AB93")]
    public class FIIcebergDrvClass : IFIIcebergDrv, FIIcebergDrv, _IFIIcebergDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// The body declares only Dispose. Event subscriptions go through
        /// _IFIIcebergDrvEvents_Event and the source interface named in ComSourceInterfaces, and
        /// new creates the COM object from the Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }

    /// <summary>
    /// Wrapper class for COM component with CLSID {9B7997D9-4B49-4229-84C4-68462720C624}
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9B7997D9-4B49-4229-84C4-68462720C624")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CalveVio._IFIKnobsServoDrvEvents\0\0")]
    public class FIKnobsServoDrvClass : IFIKnobsServoDrv, FIKnobsServoDrv, _IFIKnobsServoDrvEvents_Event, IDisposable
    {
        /// <summary>
        /// Dispose here, like the other driver classes' Dispose, is an extern member with no
        /// managed body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        /// <summary>
        /// EvKnobdata is the one event declared in this class. Subscribing to it connects through
        /// _IFIKnobsServoDrvEvents in the same way as the test driver's events.
        /// </summary>
        public virtual extern event _IFIKnobsServoDrvEvents_EvKnobdataEventHandler EvKnobdata;
    }
}
#pragma warning restore 1591
