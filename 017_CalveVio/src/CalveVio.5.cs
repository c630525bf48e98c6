/*
 * Wraps a COM object as a managed class: constructing the class makes the runtime create the
 * object registered under its Guid. Each extern method forwards to the COM member with the
 * dispatch ID it carries. Object arguments are marshaled as VARIANTs, and ref arguments are copied
 * in and then back out. Results come back through return values and ref parameters, or through the
 * events, which the runtime attaches to the COM event source named on the class. The class
 * declares no fields of its own. The enum supplies the numeric IDs that GetVariable, SetVariable
 * and StoreVariable send to choose a variable.
 */
namespace CalveVio
{
    /// <summary>
    /// ComImport makes the runtime create the COM object for the Guid below when the class is
    /// constructed, instead of running a managed constructor, so every member stays extern.
    /// ComSourceInterfaces lists the event interface as a null-separated string ending in a double
    /// null, and the events below are wired through it. TypeLibType value 2 is the FCanCreate flag.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
    /// through the interfaces this class implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("45B29A11-6686-4B04-BFE4-A474B3813595")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("CalveVio._IFIDistSiriusDrvEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FIDistSiriusDrvClass : IFIDistSiriusDrv, FIDistSiriusDrv, _IFIDistSiriusDrvEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// InternalCall with no body means the runtime forwards the call to the COM object under
        /// DispId 2, so changing the number targets a different COM member. The four time arguments
        /// are typed object and marshaled as VARIANTs, so their types are checked by the COM side
        /// rather than by the C# compiler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Measure([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime0, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime2, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ulTime3);
        
        /// <summary>
        /// An enum argument crosses the boundary as its underlying integer value, and the same
        /// holds for every enum parameter in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SetTargetMode([global::System.Runtime.InteropServices.InAttribute()] SiriusTargetMode ucMode);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SetAtmosphericCorr([global::System.Runtime.InteropServices.InAttribute()] int slAtmos);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void LaserPointer([global::System.Runtime.InteropServices.InAttribute()] SiriusLaserPointer ucMode);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void SetMeasureMode([global::System.Runtime.InteropServices.InAttribute()] SiriusMeasureMode mode);
        
        /// <summary>
        /// Start and Stop are plain ints, while StepSize, NrOfReads and XMoveComp are VARIANTs, so
        /// only those three accept values of other types. Because the method is extern, nothing on
        /// the managed side checks the order or range of Start and Stop.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void ScanDelayline([global::System.Runtime.InteropServices.InAttribute()] SiriusDelaylineCursor cursor, [global::System.Runtime.InteropServices.InAttribute()] int Start, [global::System.Runtime.InteropServices.InAttribute()] int Stop, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object StepSize, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object NrOfReads, [global::System.Runtime.InteropServices.InAttribute()] SiriusDelaylineRepeat repeate, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object XMoveComp);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void GwManual([global::System.Runtime.InteropServices.InAttribute()] SiriusGWManual OnOff);
        
        /// <summary>
        /// Position goes out as a VARIANT, so an int, a double or any other boxable value is passed
        /// as it is, with no conversion on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void GwSet([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// The result is marshaled from a VARIANT and arrives boxed, so the caller must unbox or
        /// convert it. An empty VARIANT comes back as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GwGet();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void MultiSet([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void MultiManual([global::System.Runtime.InteropServices.InAttribute()] SiriusMultiManualOnOff OnOff);
        
        /// <summary>
        /// Like GwGet, the return value is a boxed VARIANT whose runtime type is set by the COM
        /// object, so check it before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object MultiGet();
        
        /// <summary>
        /// All four outputs are ref with In and Out, so the caller's current values are sent and
        /// the COM object's values are copied back after the call. C# requires each variable to be
        /// assigned before it is passed. The outputs come in two status-then-value groups:
        /// TemperatureValid with Temperature, then DerivValid with Deriv.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void TempGet([global::System.Runtime.InteropServices.InAttribute()] SiriusTempGetType type, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref FIStatus TemperatureValid, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Temperature, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref FIStatus DerivValid, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Deriv);
        
        /// <summary>
        /// Takes no arguments and returns a boxed VARIANT, the same shape as GwGet and MultiGet.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GwInte();
        
        /// <summary>
        /// Every argument travels both ways. PrintList is an enum, while MostReads, Dist and list
        /// are VARIANTs passed by reference. The COM side may write back a VARIANT of a different
        /// type than was sent, so test each returned object's runtime type before using it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void CoarseMeas([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref SiriusCoarseMeasPrintList PrintList, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object MostReads, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Dist, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object list);
        
        /// <summary>
        /// cursor is the only input. SH0 to SH3 are in/out VARIANTs, so any values they hold before
        /// the call are sent along and then replaced by whatever the COM object writes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void OffsetGet([global::System.Runtime.InteropServices.InAttribute()] SiriusOffsetGetCursor cursor, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object SH0, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object SH1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object SH2, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object SH3);
        
        /// <summary>
        /// Returns nothing and has no ref arguments, so its outcome reaches the caller only as a
        /// COM error surfacing as an exception or through an event. EvAPDBreakpoint is the event
        /// whose name matches.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void FindApdBreakPoint();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void CaliMode([global::System.Runtime.InteropServices.InAttribute()] SiriusCaliMode mode);
        
        /// <summary>
        /// process is the only VARIANT argument; mode is an enum sent as its integer value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void TraceMode([global::System.Runtime.InteropServices.InAttribute()] SiriusTraceMode mode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object process);
        
        /// <summary>
        /// Four of the five arguments are enums sent as integers. SigLevel is the only VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Search([global::System.Runtime.InteropServices.InAttribute()] SiriusSearchMode mode, [global::System.Runtime.InteropServices.InAttribute()] SiriusSearchTargetMode Prism, [global::System.Runtime.InteropServices.InAttribute()] SiriusSearchNoise Noise, [global::System.Runtime.InteropServices.InAttribute()] SiriusSearchUnit unit, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object SigLevel);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void LockMultiAdjust([global::System.Runtime.InteropServices.InAttribute()] SiriusLockMultiAdjustMode mode);
        
        /// <summary>
        /// VarID is sent as the integer value of the chosen FIDistSiriusVars member; for example,
        /// FIDistSiriusVars.MinDistance goes out as 134. The returned object is boxed from a
        /// VARIANT whose type is chosen by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetVariable([global::System.Runtime.InteropServices.InAttribute()] FIDistSiriusVars VarID);
        
        /// <summary>
        /// Value is marshaled as a VARIANT, so the managed type passed in, such as int or double,
        /// decides the VARIANT type the COM object receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void SetVariable([global::System.Runtime.InteropServices.InAttribute()] FIDistSiriusVars VarID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Takes the same arguments as SetVariable, but it is a separate dispatch member, 25
        /// instead of 24, so the call reaches a different COM member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void StoreVariable([global::System.Runtime.InteropServices.InAttribute()] FIDistSiriusVars VarID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void ClearEventQueue();
        
        /// <summary>
        /// Takes no arguments and returns nothing. EvVerifyGwFunction is the event whose name
        /// matches.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void VerifyGwFunction();
        
        /// <summary>
        /// WantedSTD is a VARIANT, while Position is a plain int passed by value with PosUnit sent
        /// alongside it as an enum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void MeasStd([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object WantedSTD, [global::System.Runtime.InteropServices.InAttribute()] SiriusSendPartDist SendPartDist, [global::System.Runtime.InteropServices.InAttribute()] int Position, [global::System.Runtime.InteropServices.InAttribute()] SiriusPosUnit PosUnit);
        
        /// <summary>
        /// DispId jumps from 28 to 30 here, and no member in this class uses 29. Unlike Measure,
        /// the four times are plain ints, so the compiler checks their types, and a fifth int,
        /// Point, is added.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void MeasurePoint([global::System.Runtime.InteropServices.InAttribute()] int Time0, [global::System.Runtime.InteropServices.InAttribute()] int Time1, [global::System.Runtime.InteropServices.InAttribute()] int Time2, [global::System.Runtime.InteropServices.InAttribute()] int Time3, [global::System.Runtime.InteropServices.InAttribute()] int Point);
        
        /// <summary>
        /// The single ref status is sent in and copied back, so the variable must be assigned
        /// before the call and holds the COM object's value afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void CheckLightBreak([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref FIStatus LightBreakStatus);
        
        /// <summary>
        /// In COM interop a bool parameter marshals by default as VARIANT_BOOL, where true is -1
        /// and false is 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void WeakSignalCheck([global::System.Runtime.InteropServices.InAttribute()] bool on);
        
        /// <summary>
        /// Start and Stop are VARIANTs, so their managed types decide what the COM object receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern void SetDRSearchSector([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Start, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Stop);
        
        /// <summary>
        /// The ref parameters carry no In or Out attributes, but a ref parameter already marshals
        /// both ways. Start and Stop go out with the caller's values and come back holding the COM
        /// object's values, boxed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void GetDRSearchSector([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Start, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Stop);
        
        /// <summary>
        /// DispIds 35 and 36 are skipped, so this member is dispatched as 37.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void TempCompRefAmplitudeActivate([global::System.Runtime.InteropServices.InAttribute()] SiriusTempCompRefAmplitudeActivate Val);
        
        /// <summary>
        /// unit is sent as an enum integer, and on as a VARIANT_BOOL, as in WeakSignalCheck.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void PowerControl([global::System.Runtime.InteropServices.InAttribute()] SiriusPowerControlUnit unit, [global::System.Runtime.InteropServices.InAttribute()] bool on);
        
        /// <summary>
        /// Dispose carries no DispId and is the IDisposable member of this class; like the other
        /// members, its body is supplied by the runtime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        /// <summary>
        /// Adding a handler to any of these events makes the runtime attach a sink to the COM event
        /// source named in ComSourceInterfaces. The events are raised by the COM object, not by any
        /// method in this class.
        /// </summary>
        public virtual extern event _IFIDistSiriusDrvEvents_EvMeasureEventHandler EvMeasure;
        public virtual extern event _IFIDistSiriusDrvEvents_EvGWInPositionEventHandler EvGWInPosition;
        public virtual extern event _IFIDistSiriusDrvEvents_EvSHDataEventHandler EvSHData;
        public virtual extern event _IFIDistSiriusDrvEvents_EvAPDBreakpointEventHandler EvAPDBreakpoint;
        public virtual extern event _IFIDistSiriusDrvEvents_EvSearchEventHandler EvSearch;
        public virtual extern event _IFIDistSiriusDrvEvents_EvLaserStatusEventHandler EvLaserStatus;
        public virtual extern event _IFIDistSiriusDrvEvents_EvVerifyGwFunctionEventHandler EvVerifyGwFunction;
        public virtual extern event _IFIDistSiriusDrvEvents_EvSetTargetModeEventHandler EvSetTargetMode;
        public virtual extern event _IFIDistSiriusDrvEvents_EvStdMeasureEventHandler EvStdMeasure;
        public virtual extern event _IFIDistSiriusDrvEvents_EvDADiffMeasuredEventHandler EvDADiffMeasured;
        /// <summary>
        /// EvMeasure2 is a separate event from EvMeasure, so a handler on one does not receive the
        /// other.
        /// </summary>
        public virtual extern event _IFIDistSiriusDrvEvents_EvMeasure2EventHandler EvMeasure2;
    }
    
    /// <summary>
    /// IDs passed to GetVariable, SetVariable and StoreVariable. The explicit numbers run from 100
    /// to 162 with no gaps, and they are what the COM object receives, so renumbering or inserting
    /// a member changes which variable a call addresses.
    /// </summary>
    public enum FIDistSiriusVars
    {
        
        /// <summary>
        /// Not adjacent to WantedRefAmpWhenMultiRegDr, which has the same prefix but sits at 122.
        /// </summary>
        WantedRefAmpWhenMultiRegPrism = 100,
        
        NcTemperature = 101,
        
        StartRefSeek = 102,
        
        StopRefSeek = 103,
        
        CursorDumpPos = 104,
        
        TempToMultiOffset = 105,
        
        CelsiusOffset = 106,
        
        CelsiusTbl = 107,
        
        DaLoadTbl = 108,
        
        ShoffsetSamplePos = 109,
        
        ShoffsetSampleTime = 110,
        
        ShoffsetTimeCoeff = 111,
        
        ShoffsetTimeFactorMax = 112,
        
        ChargepulseLaser = 113,
        
        Blockpulse = 114,
        
        /// <summary>
        /// Shares its name with the Start argument of SetDRSearchSector. Passing this ID to
        /// SetVariable is a different call, with dispatch ID 24 instead of 33.
        /// </summary>
        DrSearchSectorStart = 115,
        
        DrSearchSectorStop = 116,
        
        MaxItteration = 117,
        
        MaxErrTdAdjust = 118,
        
        MaxFailedPartDist = 119,
        
        MeasSampelTime = 120,
        
        MeasZeroConst = 121,
        
        WantedRefAmpWhenMultiRegDr = 122,
        
        MaxOpenGwInPrism = 123,
        
        GwDiffusorPosition = 124,
        
        GwDiffusorLimit = 125,
        
        PointerFrequency = 126,
        
        PointerDutycycle = 127,
        
        MaxAgeRefpulse = 128,
        
        TcxoPpmCorr = 129,
        
        TemperatureCoeff = 130,
        
        TrkDistTableSize = 131,
        
        TrkAccDistSumTableSize = 132,
        
        GenerateEarlyErrors = 133,
        
        /// <summary>
        /// MinDistance and MaxDistance are adjacent; GetVariable(FIDistSiriusVars.MaxDistance)
        /// sends 135.
        /// </summary>
        MinDistance = 134,
        
        MaxDistance = 135,
        
        /// <summary>
        /// Holds 136 so that FiberLengthSender keeps 137 and every later member keeps its number.
        /// </summary>
        VarNotUsed1 = 136,
        
        /// <summary>
        /// FiberLengthSender and FiberLengthReceiver are consecutive IDs, 137 and 138, and each is
        /// read or written by its own call.
        /// </summary>
        FiberLengthSender = 137,
        
        FiberLengthReceiver = 138,
        
        /// <summary>
        /// APDBPLimit and APDBPTolerance are consecutive, 139 and 140.
        /// </summary>
        APDBPLimit = 139,
        
        APDBPTolerance = 140,
        
        MaxTrkSpeed = 141,
        
        MaxTrkAcc = 142,
        
        TrkFilterUpdateTime = 143,
        
        WavelengthMeasLaser = 144,
        
        DRCompLimit = 145,
        
        /// <summary>
        /// DRCompC0 to DRCompC3 are numbered 146 to 149, so the ID for coefficient n is 146 + n;
        /// for example, DRCompC2 is 146 + 2 = 148.
        /// </summary>
        DRCompC0 = 146,
        
        DRCompC1 = 147,
        
        DRCompC2 = 148,
        
        DRCompC3 = 149,
        
        DRNCOffset = 150,
        
        WeakSignalLimit = 151,
        
        TargetModeDADiff = 152,
        
        RefPulseSampleTime = 153,
        
        RefPulsePolyOrder = 154,
        
        StartEarlyTraceMask = 155,
        
        LuminanceFactor = 156,
        
        MaxOpenGwInShortPrism = 157,
        
        TransmitterUnit = 158,
        
        MaxOpenGwInTransmitterUnit = 159,
        
        /// <summary>
        /// The three TempCompRefAmplitude IDs, 160 to 162, share a prefix with the
        /// TempCompRefAmplitudeActivate method. Setting them through SetVariable is a separate call
        /// from that method, which uses DispId 37.
        /// </summary>
        TempCompRefAmplitudeLowFactor = 160,
        
        TempCompRefAmplitudeCaliPoint = 161,
        
        /// <summary>
        /// Highest ID in use. A new member numbered 163 after it leaves every existing ID
        /// unchanged.
        /// </summary>
        TempCompRefAmplitudeHighFactor = 162,
    }
}
