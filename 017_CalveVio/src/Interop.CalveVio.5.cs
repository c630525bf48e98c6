/*
 * Declares the managed side of a COM component: a set of enums whose numbers are passed into and
 * returned from COM calls, and two imported COM classes whose methods and events forward to native
 * objects. A caller creates DriverManagerClass or FIAVRBaseDrvClass, calls an extern method, and
 * the runtime marshals arguments (enums as integers, objects as VARIANTs, strings as BSTR or
 * LPWStr) across to the COM object. Results and failures come back the same way. Events travel the
 * reverse path, from the COM source interface to managed handlers. Because only the enum numbers
 * cross the boundary, changing a value changes what is sent.
 */
namespace CalveVio {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Values are not sequential. AngleLineAll and AngleLineCurrentlyUsed are 65535 and 65534, the
    /// top two values of an unsigned 16-bit range. default(AngleLine) is 0, which has no name here.
    /// </summary>
    public enum AngleLine {

        AngleLineInc = 200,

        AngleLineAbs = 50,

        AngleLineAll = 65535,

        AngleLineCurrentlyUsed = 65534,
    }

    /// <summary>
    /// default(AngleSelfTestStatus) is 0, which is AngleSelfTestLaserFailure, so a field that was
    /// never assigned reads as that result rather than as OK.
    /// </summary>
    public enum AngleSelfTestStatus {

        AngleSelfTestLaserFailure = 0,

        AngleSelfTestOK = 1,

        AngleSelfTestFail = 255,
    }

    /// <summary>
    /// The numbers do not follow the names' order: VerticalAngleSensor2 is 4, below
    /// HorizontalAngleSensor1 at 5, and AllAngleSensors is 3. Compare by member rather than relying
    /// on ordering or ranges.
    /// </summary>
    public enum AngleSensor {

        HorizontalAngleSensor1 = 5,

        VerticalAngleSensor1 = 6,

        HorizontalAngleSensor2 = 7,

        VerticalAngleSensor2 = 4,

        AllAngleSensors = 3,
    }

    /// <summary>
    /// Values run 0 to 6 with no gaps, and the default is AngleTiltStatusOK, so an unset value
    /// looks like a good reading.
    /// </summary>
    public enum AngleTiltStatus {

        AngleTiltStatusOK = 0,

        AngleTiltStatusOKButMoving = 1,

        AngleTiltStatusReducedAccuracy = 2,

        AngleTiltStatusDirectionOnly = 3,

        AngleTiltStatusOutOfRange = 4,

        AngleTiltStatusFail = 5,

        AngleTiltStatusMissing = 6,
    }

    public enum AtmosphericDataMode {

        AtmosphericStandardDataMode = 0,

        AtmosphericExtendedDataMode = 1,
    }

    public enum AtmosphericGetATEventMode {

        AtmosphericATEVSingleShot = 0,

        AtmosphericATEVRepeatMode = 1,
    }

    public enum BackDispLight {

        TurnOff = 0,

        turnOn = 1,
    }

    /// <summary>
    /// Members are spaced 1024 apart, from 33792 (0x8400) to 39936 (0x9C00). None is 0, so
    /// default(BaseOrionGroupeError) has no name.
    /// </summary>
    public enum BaseOrionGroupeError {

        OrionGroupeErrOS = 33792,

        OrionGroupeErrUpdate = 34816,

        OrionGroupeErrCommunication = 35840,

        OrionGroupeErrProt = 36864,

        OrionGroupeErrInterface = 37888,

        OrionGroupeErrHW = 38912,

        OrionGroupeErrSW = 39936,
    }

    /// <summary>
    /// Values start at 1, so 0 has no name and Enum.IsDefined returns false for it.
    /// </summary>
    public enum BasePowerState {

        PowerSateD0 = 1,

        PowerSateD1 = 2,

        PowerSateD2 = 3,

        PowerSateD3 = 4,
    }

    /// <summary>
    /// Values are sequential from 0 to 22. VenusProdSinKorr0 through VenusProdSinKorr15 occupy 7
    /// through 22, so index n maps to 7 + n; for example, VenusProdSinKorr3 is 10.
    /// </summary>
    public enum DistVenusProductionVars {

        VenusProdLengthOfProdData = 0,

        VenusProdVersProdData = 1,

        VenusProdSerialNumber = 2,

        VenusProdVersHardWare = 3,

        VenusProdAddKo = 4,

        VenusProdPpm0 = 5,

        VenusProdTCXOData = 6,

        VenusProdSinKorr0 = 7,

        VenusProdSinKorr1 = 8,

        VenusProdSinKorr2 = 9,

        VenusProdSinKorr3 = 10,

        VenusProdSinKorr4 = 11,

        VenusProdSinKorr5 = 12,

        VenusProdSinKorr6 = 13,

        VenusProdSinKorr7 = 14,

        VenusProdSinKorr8 = 15,

        VenusProdSinKorr9 = 16,

        VenusProdSinKorr10 = 17,

        VenusProdSinKorr11 = 18,

        VenusProdSinKorr12 = 19,

        VenusProdSinKorr13 = 20,

        VenusProdSinKorr14 = 21,

        VenusProdSinKorr15 = 22,
    }

    /// <summary>
    /// ComImport with a Guid means new creates the COM object registered under that Guid.
    /// ClassInterfaceType.None exposes only the listed interfaces. The ComSourceInterfaces string
    /// is a null-separated list ending in a double null, naming _IDriverManagerEvents as the event
    /// source. TypeLibType 2 is TypeLibTypeFlags.FCanCreate.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("667dc868-9f62-4344-a9dd-ccb66005a58a")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CalveVio._IDriverManagerEvents\0\0")]
    [ComImport()]
    public class DriverManagerClass : IDriverManager, DriverManager, _IDriverManagerEvents_Event, ICalrivoLinkLayerConfig {
        /// <summary>
        /// Each extern method here has no managed body: InternalCall hands the call to the runtime,
        /// which forwards it to the COM object, and a failing HRESULT surfaces as an exception. An
        /// object parameter marked Struct is marshaled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void EnumerateFIs([In()][MarshalAs(UnmanagedType.Struct)] object NetworkSerialNr);

        /// <summary>
        /// The defaults for hexOutput and parseOutput are compiled into each caller, so changing
        /// them here takes effect only after callers are rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetEvSNPMsgParam([In()] bool SNPMonitorEnabled, [In()] FINames filterFI, [In()] bool hexOutput = false, [In()] bool parseOutput = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void TurnOnUserCmdEv([In()] bool turnOn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern SNPMasterType GetMasterType([In()][MarshalAs(UnmanagedType.Struct)] object NetworkSerialNr);

        /// <summary>
        /// The result is a VARIANT converted to a managed object. Callers must cast it to whatever
        /// runtime type it actually holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetMasterName([In()][MarshalAs(UnmanagedType.Struct)] object NetworkSerialNr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void EnumerateNetworks();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetRemoteMasterPortID([In()][MarshalAs(UnmanagedType.Struct)] object NetworkSerialNr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void EnableLinkLayer([In()] LinkLayerNames Name, [In()] SNPMode mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void DisableLinkLayer([In()] LinkLayerNames Name, [In()] SNPMode mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EnumerateLinkLayerNames([In()] SNPMode mode);

        /// <summary>
        /// fi and FISerial are marked Optional, so callers may leave them out, while networkSerial
        /// must always be given. StopSNPTrafficLogging takes the same three arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void StartSNPTrafficLogging([In()][MarshalAs(UnmanagedType.Struct)] object networkSerial, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object fi, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object FISerial);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void StopSNPTrafficLogging([In()][MarshalAs(UnmanagedType.Struct)] object networkSerial, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object fi, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object FISerial);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFIPortID([In()][MarshalAs(UnmanagedType.Struct)] object NetworkSerialNr, [In()][MarshalAs(UnmanagedType.Struct)] object fi, [In()][MarshalAs(UnmanagedType.Struct)] object FISerial);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void EngageSNP();

        /// <summary>
        /// The BSTR result is converted to a managed string. The three int arguments identify the
        /// network, FI and serial that GetPortName also takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPhysicalPort([In()] int nNetworkId, [In()] int nFI, [In()] int nSerial);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPortName([In()] int nNetworkId, [In()] int nFI, [In()] int nSerial);

        /// <summary>
        /// These ICalrivoLinkLayerConfig members carry no DispId, so they are reached only through
        /// the interface vtable, not by dispatch name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CalrivoConfigLinkLayer_Radio GetRadioConfig([In()] SNPMode SNPMode, [In()] LinkLayerNames eLinkName, [In()][MarshalAs(UnmanagedType.LPWStr)] string lpComPortName);

        /// <summary>
        /// lpComPortName travels as a pointer to a null-terminated UTF-16 string. GetRadioConfig,
        /// AddPort and RemovePort take the same SNPMode, LinkLayerNames and port-name triple, so a
        /// port is addressed identically across them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRadioConfig([In()] SNPMode SNPMode, [In()] LinkLayerNames eLinkName, [In()][MarshalAs(UnmanagedType.LPWStr)] string lpComPortName, [In()] CalrivoConfigLinkLayer_Radio cfg);

        /// <summary>
        /// The port list comes back as a VARIANT in an object. This signature does not fix its
        /// element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListPorts([In()] SNPMode SNPMode, [In()] LinkLayerNames eLinkName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPort([In()] SNPMode SNPMode, [In()] LinkLayerNames eLinkName, [In()][MarshalAs(UnmanagedType.LPWStr)] string lpComPortName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePort([In()] SNPMode SNPMode, [In()] LinkLayerNames eLinkName, [In()][MarshalAs(UnmanagedType.LPWStr)] string lpComPortName);
        /// <summary>
        /// These extern events come from _IDriverManagerEvents_Event. Adding a handler subscribes
        /// through the interop layer to the event source named in ComSourceInterfaces, and handlers
        /// run when the COM object raises the matching event.
        /// </summary>
        public virtual extern event _IDriverManagerEvents_EvSNPNetworkEventEventHandler EvSNPNetworkEvent;
        public virtual extern event _IDriverManagerEvents_EvSNPMessageEventHandler EvSNPMessage;
        public virtual extern event _IDriverManagerEvents_EvUserCmdEventHandler EvUserCmd;
        public virtual extern event _IDriverManagerEvents_EvErrorEventHandler EvError;
    }

    /// <summary>
    /// Values run 1 to 12 without gaps, so 0 has no name.
    /// </summary>
    public enum EraseVariableAreaType {

        EraseVariableAreaImAll = 1,

        EraseVariableAreaServoAll = 2,

        EraseVariableAreaAngleAll = 3,

        EraseVariableAreaSiriusAll = 4,

        EraseVariableAreaCircularFlash1A = 5,

        EraseVariableAreaCircularFlash1B = 6,

        EraseVariableAreaCircularFlash2A = 7,

        EraseVariableAreaCircularFlash2B = 8,

        EraseVariableAreaDefVASector = 9,

        EraseVariableAreaBuVASector = 10,

        EraseVariableAreaDefVAServ1Sector = 11,

        EraseVariableAreaBuVAServ1Sector = 12,
    }

    /// <summary>
    /// Follows the same COM import pattern as DriverManagerClass, with _IFIAVRBaseDrvEvents as the
    /// source interface. It also implements IDisposable through an extern Dispose.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("35c2391f-cf3d-4c1e-a231-918900f3e911")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CalveVio._IFIAVRBaseDrvEvents\0\0")]
    [ComImport()]
    public class FIAVRBaseDrvClass : IFIAVRBaseDrv, FIAVRBaseDrv, _IFIAVRBaseDrvEvents_Event, IDisposable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void RunColdStart();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void UpdateFirstSector();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void UpdateLastSector();

        /// <summary>
        /// VarID selects a variable from FIAVRBaseVars, and the value comes back as a VARIANT in an
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetVariable([In()] FIAVRBaseVars VarID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetVariable([In()] FIAVRBaseVars VarID, [In()][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void StoreVariable([In()] FIAVRBaseVars VarID, [In()][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void StartUpdateEEPROM();

        /// <summary>
        /// All three arguments are In/Out VARIANTs passed by ref. The caller's objects go in, and
        /// the values the COM side writes are placed back into the same variables after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void ReadEEPROMSector([In(), Out()][MarshalAs(UnmanagedType.Struct)] ref object LastBlockFlag, [In(), Out()][MarshalAs(UnmanagedType.Struct)] ref object BlockSequence, [In(), Out()][MarshalAs(UnmanagedType.Struct)] ref object FirstBlockData);

        /// <summary>
        /// Dispose carries no DispId, so it is reached through the interface vtable rather than by
        /// dispatch name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }

    /// <summary>
    /// ResetStatus and UpdDummy both equal 101, so they compare equal and a switch cannot have
    /// separate cases for both. ToString on 101 may return either name.
    /// </summary>
    public enum FIAVRBaseVars {

        LastLoggedError = 100,

        ResetStatus = 101,

        IORegisterData = 111,

        Dummy = 112,

        SatStatusFlags = 117,

        UpdDummy = 101,

        UpdStatus = 107,

        UpdAddr = 113,

        UpdMemType = 114,

        UpdBlockSize = 115,
    }

    /// <summary>
    /// The default is AngleCUTypeNone.
    /// </summary>
    public enum FIAngleCUType {

        AngleCUTypeNone = 0,

        AngleCUTypeBrimetoCU = 1,
    }

    /// <summary>
    /// The default is AngleStoreOffset, so an unset mode selects storing rather than checking.
    /// </summary>
    public enum FIAngleCheckMode {

        AngleStoreOffset = 0,

        AngleCheckOffset = 1,
    }

    /// <summary>
    /// Values run 0 to 4 with no gaps, and the default is AngleCompensationModeAll.
    /// </summary>
    public enum FIAngleCompensationMode {

        AngleCompensationModeAll = 0,

        AngleCompensationModeNoInstrCorr = 1,

        AngleCompensationModeOptIndexNoCollCorr = 2,

        AngleCompensationModeOptIndexNoCorr = 3,

        AngleCompensationModeRaw = 4,
    }
}
