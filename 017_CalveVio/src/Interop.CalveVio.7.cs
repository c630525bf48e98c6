/*
 * Wraps a COM class that drives a measuring instrument. Creating FIIMDrvClass with new makes the
 * runtime create the COM object registered under the GUID below. Every extern member is then
 * forwarded by the runtime to that object, so no managed logic runs here and every effect depends
 * on the COM side. Commands go out as calls whose arguments are marshalled as VARIANT, BSTR, int,
 * short, double or enum values, as the attributes say. Results come back as return values, as ref
 * or out parameters filled by the callee, or as events raised through the _IFIIMDrvEvents source
 * interface.
 */
namespace CalveVio {
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("CA800095-E37F-4579-90F3-B3E72A59E35A")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(CalveVio._IFIIMDrvEvents))]
    public partial class FIIMDrvClass : global::CalveVio.IFIIMDrv, global::CalveVio.FIIMDrv, _IFIIMDrvEvents_Event, global::System.IDisposable {
        /// <summary>
        /// Both arguments are enums passed by value, and the runtime forwards the call under
        /// dispatch id 5. No PreserveSig is set, so a failing HRESULT from the COM object surfaces
        /// as a COMException rather than as a return value. Because the method is virtual extern
        /// with InternalCall, there is no managed body to step into.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void RegisterFI([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMFIRegister RegType, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.FINames fi);

        /// <summary>
        /// Each object argument is marshalled as a VARIANT (UnmanagedType.Struct), so a boxed int,
        /// double or string all pass, and the COM side decides how to read them. Speed and
        /// Acceleration are optional: a C# caller may leave them out, and the runtime then sends a
        /// missing-value VARIANT (Type.Missing) rather than zero.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void PositionServoHorizontal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Angle, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Accuracy, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Speed, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Acceleration);

        /// <summary>
        /// Same argument layout and VARIANT rules as PositionServoHorizontal, dispatched under id 7
        /// instead of 6, with Speed and Acceleration again optional.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void PositionServoVertical([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Angle, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Accuracy, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Speed, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Acceleration);

        /// <summary>
        /// Takes both angles ahead of the shared Accuracy, so argument order matters. All five are
        /// untyped VARIANTs, so swapping HAngle and VAngle compiles and nothing here checks it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void PositionServoHorizontalVertical([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object HAngle, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object VAngle, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Accuracy, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Speed, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Acceleration);

        /// <summary>
        /// HSpeed and VSpeed are plain 32-bit ints, not VARIANTs, so they must be numeric at
        /// compile time. Only Acceleration goes as a VARIANT, and unlike in the Position methods it
        /// is not marked optional, so every call must supply it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void MoveServo([global::System.Runtime.InteropServices.InAttribute()] int HSpeed, [global::System.Runtime.InteropServices.InAttribute()] int VSpeed, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Acceleration);

        /// <summary>
        /// Handle and the four edges all go in as VARIANTs. GetSearchWindow and DeleteSearchWindow
        /// take the same Handle parameter, so a caller keeps the value to read back or remove the
        /// window later. The edge order is top, bottom, left, right, which is not the left, top,
        /// right, bottom order many rectangle types use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void SetSearchWindow([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Handle, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Top, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Bottom, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Left, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Right);

        /// <summary>
        /// Takes a single enum by value and returns nothing. Any outcome beyond a failing HRESULT
        /// can only come back through other members, such as the ref parameters of
        /// MeasureCorrection or the events at the end of the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void StartCorrection([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMCorrectionMode mode);

        /// <summary>
        /// Both parameters are [In, Out] ref, so the caller must initialise them and the runtime
        /// copies the callee's values back afterwards. For example, declare FIStatus s = default
        /// and FIIMCorrReason r = default, call MeasureCorrection(ref s, ref r), then read s and r.
        /// Here the status arrives through a parameter, not as the return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void MeasureCorrection([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::CalveVio.FIStatus status, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::CalveVio.FIIMCorrReason Reason);

        /// <summary>
        /// Parameterless and void, so the only failure channel in this signature is an exception
        /// from a failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void SwitchFace();

        /// <summary>
        /// Also parameterless, so whatever it stores comes from state the COM object already holds,
        /// not from anything passed in this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void StoreCorrection();

        /// <summary>
        /// Handle goes in by value while the four edges are [In, Out] ref VARIANTs. A caller
        /// declares object top = null and so on, passes each by ref, and afterwards reads what the
        /// COM side wrote. That may be a boxed value of any VARIANT type, so cast with care.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void GetSearchWindow([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Handle, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Top, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Bottom, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Left, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Right);

        /// <summary>
        /// Takes only the Handle VARIANT. The method is void, so the COM object can report a bad
        /// handle only through a failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void DeleteSearchWindow([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Handle);

        /// <summary>
        /// Void and parameterless like SwitchFace. EvInstrumentBalanced below is the declared event
        /// with a matching name, and nothing is returned here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void BalanceInstrument();

        /// <summary>
        /// NumberOfPositions is a by-value VARIANT with no [In] or [Out] attribute, which means
        /// in-only marshalling by default. EvFindTiltOffset and EvFindTiltOffsetFinished below are
        /// the declared events with matching names.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void FindTiltOffset([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object NumberOfPositions);

        /// <summary>
        /// The AccessLevel enum goes in, and the result comes back as a VARIANT converted to
        /// object. Callers must check its runtime type (for example with is int) before using it,
        /// and an empty VARIANT maps to null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetLock([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.FIIMAccessLevel AccessLevel);

        /// <summary>
        /// Key is sent as a VARIANT and nothing is returned, so the only outcome visible here is
        /// normal return or a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void TryKey([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);

        /// <summary>
        /// Takes no inputs. The VARIANT it returns becomes a boxed object whose exact type is
        /// chosen by the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOnTime();

        /// <summary>
        /// noMeasurements is a 16-bit short, so its range is -32768 to 32767. An int like 70000
        /// needs an explicit cast, and unchecked it wraps to 4464 (70000 minus 65536), which is the
        /// value the COM object then receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void RunTrackerCollimation([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMRunTrkCollMode target, [global::System.Runtime.InteropServices.InAttribute()] short noMeasurements);

        /// <summary>
        /// Parameterless and void, dispatched under id 32; its whole effect lies inside the COM
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void CenterWindow();

        /// <summary>
        /// Void with no arguments. FlashRestartEx further down takes a restart-mode enum and
        /// returns an FIStatus, a status value this form does not give.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern void RunFlashRestart();

        /// <summary>
        /// Satellites is an enum. Version is a ref string marshalled as a BSTR, and SerialNumber is
        /// a ref VARIANT, so both must be initialised (null is allowed) and both hold the callee's
        /// values after return. Version is therefore always a string or null, while SerialNumber
        /// can be any boxed type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void GetSatelliteConfiguration([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMSatellites Satellites, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Version, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object SerialNumber);

        /// <summary>
        /// Parameterless and void, so it cannot report what, if anything, was cleared; normal
        /// return is the only sign of success.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void ClearEventQueue();

        /// <summary>
        /// Position is a 16-bit short while Speed is a VARIANT. Compare MoveSFCToDistance, which
        /// takes two 32-bit ints, and MoveSfcToDistanceGpl, which also returns an FIStatus.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern void MoveSFCTo([global::System.Runtime.InteropServices.InAttribute()] short Position, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Speed);

        /// <summary>
        /// All three parameters are [In, Out] ref, and the status comes back as a ref FIStatus
        /// rather than as a return value. Callers must initialise status, Channel and RadioId
        /// before the call and read them afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void GetRadioParam([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::CalveVio.FIStatus status, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Channel, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short RadioId);

        /// <summary>
        /// Takes Channel and RadioId as shorts, while SetMonitorRadioParam below takes ints, so a
        /// value above 32767 fits only the latter. GetRadioParam reads these values back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void SetRadioParam([global::System.Runtime.InteropServices.InAttribute()] short Channel, [global::System.Runtime.InteropServices.InAttribute()] short RadioId);

        /// <summary>
        /// Timeout is optional, so a C# caller may omit it, and a missing VARIANT is then sent. The
        /// result returns as a VARIANT converted to object, and the calling thread waits until the
        /// COM object returns from the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object WaitForData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.OptionalAttribute()] object Timeout);

        /// <summary>
        /// Start and Stop go in as VARIANTs. GetDRSearchSector returns the pair through ref
        /// parameters, so a value set here can be checked by reading it back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void SetDRSearchSector([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Start, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Stop);

        /// <summary>
        /// Start and Stop carry no [In] or [Out] attribute, so the default for a by-ref VARIANT
        /// applies and they are marshalled both in and out. Initialise them, for example to null,
        /// before calling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void GetDRSearchSector([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Start, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Stop);

        /// <summary>
        /// COM interop's default for a bool parameter is a VARIANT_BOOL, so true arrives as -1 and
        /// false as 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void WeakSignalCheck([global::System.Runtime.InteropServices.InAttribute()] bool CheckSignalStrength);

        /// <summary>
        /// Five [In, Out] ref ints receive the optical and tracker collimation errors and trunnErr.
        /// The caller supplies five initialised int variables, and any the COM object leaves
        /// unwritten keep their starting value, for example 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void GetCorrections([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int opticalHorCollErr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int opticalVertCollErr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int trackerHorCollErr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int trackerVertCollErr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int trunnErr);

        /// <summary>
        /// Eight [In, Out] ref VARIANTs come back in a fixed order: ModelNo, SerialNo, ProdNo,
        /// HVersion, BrandStr, ModelStr, InstrName, PackageVer. All are object, so swapping two
        /// arguments compiles and silently mislabels the results.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void GetInstrConfiguration([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ModelNo, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object SerialNo, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ProdNo, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object HVersion, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object BrandStr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ModelStr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object InstrName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PackageVer);

        /// <summary>
        /// CmdStr is a VARIANT, so a string passes as a BSTR inside it. No reply is returned by
        /// this call; EvWriteRadioCmd below is the event with the matching name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void WriteRadioCmd([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CmdStr);

        /// <summary>
        /// Name goes as a VARIANT rather than a BSTR, so a non-string value compiles and it is up
        /// to the COM object to accept or reject it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void SetInstrName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Name);

        /// <summary>
        /// VarID selects the item, and the value returns as a boxed VARIANT. SetVariable and
        /// StoreVariable take the same FIIMVars id with a value, so the three calls share one keyed
        /// scheme.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetVariable([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.FIIMVars VarID);

        /// <summary>
        /// Writes Value for VarID. It has the same signature as StoreVariable, so the method name
        /// alone decides between them and the compiler cannot catch a mix-up.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void SetVariable([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.FIIMVars VarID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Same FIIMVars id and VARIANT value as SetVariable, dispatched under id 53 instead of 52.
        /// Nothing in the signature shows how its effect differs; that is decided by the COM
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void StoreVariable([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.FIIMVars VarID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Parameterless and void; EvScanTrackerChannel below is the declared event with the
        /// matching name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void ScanTrackerChannel();

        /// <summary>
        /// TestNumber is an enum, so callers pass named members or cast ints. The three
        /// Servo...TestDone events below are the declared events whose names refer to servo tests.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void ServoTest([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMServoTestNumber TestNumber);

        /// <summary>
        /// mode is an enum, while VerticalGain and HorizontalGain are VARIANTs. The gains come
        /// vertical first, opposite to the horizontal-first order of
        /// PositionServoHorizontalVertical and MoveServo.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void SetKnobMode([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMKnobMode mode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object VerticalGain, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object HorizontalGain);

        /// <summary>
        /// Both parameters are out VARIANTs, so the caller need not initialise them. If the COM
        /// side returns a SAFEARRAY inside a VARIANT, the runtime converts it to a managed
        /// System.Array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern void GetRadioNetworkList([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object NetworkID, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object ChannelList);

        /// <summary>
        /// Mirrors GetRadioNetworkList with in-only VARIANTs, so values read with the getter can be
        /// passed back here unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern void SetRadioNetworkList([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object NetworkID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RadioChannelList);

        /// <summary>
        /// unit and arg are VARIANTs placed around the enum tType, so in the order unit, type, arg
        /// only the middle argument is type-checked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern void BluetoothTest([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object unit, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMBluetoothTestType tType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object arg);

        /// <summary>
        /// Timeout comes before CmdString, and both are VARIANTs, so swapping them compiles and
        /// nothing here checks it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern void WriteBluetoothCmd([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CmdString);

        /// <summary>
        /// Takes one IMScanStopAndGoParam value by value under dispatch id 66 and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern void SetScanStopAndGoParams([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMScanStopAndGoParam ssagParam);

        /// <summary>
        /// Takes one IMScanContinuousParam value under dispatch id 67, the continuous counterpart
        /// of the stop-and-go setter above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern void SetScanContinouosParam([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMScanContinuousParam sscpParam);

        /// <summary>
        /// pd is a single VARIANT passed in only, and nothing is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern void SetScanLinePredict([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pd);

        /// <summary>
        /// Returns the startup mode directly as an enum rather than a VARIANT, so no cast is
        /// needed. SetStartupMode writes the same type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern global::CalveVio.CalrivoFIIMStartupMode GetStartupMode();

        /// <summary>
        /// Returns an FIStatus in addition to the HRESULT check, so a call can succeed at the COM
        /// level yet still report a status the caller must inspect. GetStartupMode reads the mode
        /// back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern global::CalveVio.FIStatus SetStartupMode([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.CalrivoFIIMStartupMode eStartupMode);

        /// <summary>
        /// Returns an FIStatus for the chosen restart mode, a value the void RunFlashRestart does
        /// not give.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern global::CalveVio.FIStatus FlashRestartEx([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.CalrivoFIIMRestartMode eRestartMode);

        /// <summary>
        /// Takes the channel and radio id as 32-bit ints and returns an FIStatus, unlike
        /// SetRadioParam's shorts and void return. GetMonitorRadioParam reads the pair back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern global::CalveVio.FIStatus SetMonitorRadioParam([global::System.Runtime.InteropServices.InAttribute()] int nChannel, [global::System.Runtime.InteropServices.InAttribute()] int nRadioId);

        /// <summary>
        /// pChannel and pRadioId are out, so they need no initial value. Check the FIStatus return
        /// first, since the signature alone does not say what the outputs hold when the status
        /// reports a problem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern global::CalveVio.FIStatus GetMonitorRadioParam([global::System.Runtime.InteropServices.OutAttribute()] out int pChannel, [global::System.Runtime.InteropServices.OutAttribute()] out int pRadioId);

        /// <summary>
        /// Three int inputs give a year, a month and a day (named nDate), and four outs return the
        /// next service year, month and day plus pHoursLeft. None of the outs needs initialising.
        /// The inputs are plain ints, so managed code does no calendar check: a month of 13 is
        /// passed through as 13.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern global::CalveVio.FIStatus GetServiceTime([global::System.Runtime.InteropServices.InAttribute()] int nYear, [global::System.Runtime.InteropServices.InAttribute()] int nMonth, [global::System.Runtime.InteropServices.InAttribute()] int nDate, [global::System.Runtime.InteropServices.OutAttribute()] out int pNextServiceYear, [global::System.Runtime.InteropServices.OutAttribute()] out int pNextServiceMonth, [global::System.Runtime.InteropServices.OutAttribute()] out int pNextServiceDate, [global::System.Runtime.InteropServices.OutAttribute()] out int pHoursLeft);

        /// <summary>
        /// The point count and timeout are 32-bit ints and the quality is an enum.
        /// SetScanPointSetupPoint addresses individual points by nPointIndex, and these signatures
        /// do not say whether that index starts at 0 or 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern global::CalveVio.FIStatus SetScanPointParameters([global::System.Runtime.InteropServices.InAttribute()] int nPointCount, [global::System.Runtime.InteropServices.InAttribute()] int nTimeOut, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.CalrivoFIIMScanPointsParametersQuality eQuality);

        /// <summary>
        /// Takes four ints per call: index, horizontal and vertical target angle, and predicted
        /// distance. Setting n points this way takes n calls, while SetupScanPoints further down
        /// takes all the points in one VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern global::CalveVio.FIStatus SetScanPointSetupPoint([global::System.Runtime.InteropServices.InAttribute()] int nPointIndex, [global::System.Runtime.InteropServices.InAttribute()] int nHTargetAngle, [global::System.Runtime.InteropServices.InAttribute()] int nVTargetAngle, [global::System.Runtime.InteropServices.InAttribute()] int nPredictDistance);

        /// <summary>
        /// The BSTR return is converted to a managed string, and a null BSTR comes back as null, so
        /// check for null before using it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(78)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPin();

        /// <summary>
        /// pin is marshalled from a managed string to a BSTR that the runtime allocates for the
        /// call and frees afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern void SetPin([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pin);

        /// <summary>
        /// Void, so a wrong pin can show only as a COMException or in what GetPinPukStatus reports
        /// afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern void TryUnlockWithPin([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pin);

        /// <summary>
        /// Same BSTR return handling as GetPin, with null possible.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(81)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPuk();

        /// <summary>
        /// Mirrors TryUnlockWithPin with a BSTR puk and no return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern void TryUnlockWithPuk([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string puk);

        /// <summary>
        /// Returns the status enum directly and a count through an out int, which needs no initial
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern global::CalveVio.IMPinPukStatusMode GetPinPukStatus([global::System.Runtime.InteropServices.OutAttribute()] out int pCount);

        /// <summary>
        /// Returns a plain 32-bit int, not a VARIANT or a status, so a failure can appear only as
        /// an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern int GetSerialForPuk();

        /// <summary>
        /// The bool return uses the VARIANT_BOOL default, so any non-zero value from the callee
        /// reads as true. configNumberId is an FIIMVars value, the same enum GetVariable uses, and
        /// the value goes as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern bool ValidateConfigurationNumber([global::System.Runtime.InteropServices.InAttribute()] int modelNumber, [global::System.Runtime.InteropServices.InAttribute()] int instrumentSerialNumber, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.FIIMVars configNumberId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string configNumberValue);

        /// <summary>
        /// Distance and Speed are both ints here, while MoveSFCTo takes a short position and a
        /// VARIANT speed. Calling the wrong one of the two compiles as long as the values fit its
        /// parameter types.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern void MoveSFCToDistance([global::System.Runtime.InteropServices.InAttribute()] int Distance, [global::System.Runtime.InteropServices.InAttribute()] int Speed);

        /// <summary>
        /// Six plain ints with no In, Out or MarshalAs attributes, which for blittable ints means
        /// in-only by value. The order is HAngle, VAngle, Distance, Accuracy, Speed, Acceleration,
        /// and none is optional.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern void PositionHighPowerLaserToHaircross(int HAngle, int VAngle, int Distance, int Accuracy, int Speed, int Acceleration);

        /// <summary>
        /// Has the same signature as the method above with the direction reversed in the name, so
        /// calling the wrong one compiles and reaches dispatch id 90 instead of 89.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern void PositionHaircrossToHighPowerLaser(int HAngle, int VAngle, int Distance, int Accuracy, int Speed, int Acceleration);

        /// <summary>
        /// Eight out doubles return four horizontal coefficients and then four vertical ones, C0 to
        /// C3 each, for the interval chosen by the enum. Read the FIStatus return before trusting
        /// them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern global::CalveVio.FIStatus GetTrackerCollimationErrorCoefficients([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMTrackerCollimationErrCoeffDistInterval distInterval, [global::System.Runtime.InteropServices.OutAttribute()] out double pH_C0, [global::System.Runtime.InteropServices.OutAttribute()] out double pH_C1, [global::System.Runtime.InteropServices.OutAttribute()] out double pH_C2, [global::System.Runtime.InteropServices.OutAttribute()] out double pH_C3, [global::System.Runtime.InteropServices.OutAttribute()] out double pV_C0, [global::System.Runtime.InteropServices.OutAttribute()] out double pV_C1, [global::System.Runtime.InteropServices.OutAttribute()] out double pV_C2, [global::System.Runtime.InteropServices.OutAttribute()] out double pV_C3);

        /// <summary>
        /// measurementRepetitions is a short, so 32767 is its largest value. mode is the same
        /// IMMeasureTrackerCollimationMode that StoreTrackerCollimation takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern global::CalveVio.FIStatus MeasureTrackerCollimation([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMMeasureTrackerCollimationMode mode, [global::System.Runtime.InteropServices.InAttribute()] short measurementRepetitions);

        /// <summary>
        /// Takes only the mode, so what it stores comes from state the COM object already holds,
        /// not from this call's arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern global::CalveVio.FIStatus StoreTrackerCollimation([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMMeasureTrackerCollimationMode mode);

        /// <summary>
        /// The vertical torque comes first and the horizontal second, unlike most horizontal-first
        /// pairs in this class. Both are ints, so swapping them compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern global::CalveVio.FIStatus SetServoCommandTorque([global::System.Runtime.InteropServices.InAttribute()] int verticalTorque, [global::System.Runtime.InteropServices.InAttribute()] int horizontalTorque);

        /// <summary>
        /// Three enums and a tracker channel int go in one call and nothing is returned.
        /// EvSetInstrMode below is the event whose name matches.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern void SetInstrumentMode([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMWorkingMode WorkingMode, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMMeasuringMode measuringMode, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMTargetMode TargetMode, [global::System.Runtime.InteropServices.InAttribute()] int nTrackerChannel);

        /// <summary>
        /// Writes one int and returns an FIStatus; GetUserNkValue reads it back through an out int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern global::CalveVio.FIStatus SetUserNkValue([global::System.Runtime.InteropServices.InAttribute()] int Value);

        /// <summary>
        /// pValue is out and needs no initial value; check the returned FIStatus before using it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern global::CalveVio.FIStatus GetUserNkValue([global::System.Runtime.InteropServices.OutAttribute()] out int pValue);

        /// <summary>
        /// Eleven arguments in three groups: a horizontal-angle mode with absolute min, absolute
        /// max and relative offset; the same for the vertical angle; then an SD mode with min and
        /// max but no offset. Every value is a positional int, so an argument shifted by one lands
        /// in the wrong field without a compile error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern global::CalveVio.FIStatus SetTargetToleranceWindow([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMTargetToleranceWindowHAMode HAMode, [global::System.Runtime.InteropServices.InAttribute()] int HAAbsoluteMin, [global::System.Runtime.InteropServices.InAttribute()] int HAAbsoluteMax, [global::System.Runtime.InteropServices.InAttribute()] int HARelativeOffset, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMTargetToleranceWindowVAMode VAMode, [global::System.Runtime.InteropServices.InAttribute()] int VAAbsoluteMin, [global::System.Runtime.InteropServices.InAttribute()] int VAAbsoluteMax, [global::System.Runtime.InteropServices.InAttribute()] int VARelativeOffset, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMTargetToleranceWindowSDMode SDMode, [global::System.Runtime.InteropServices.InAttribute()] int SDAbsoluteMin, [global::System.Runtime.InteropServices.InAttribute()] int SDAbsoluteMax);

        /// <summary>
        /// Takes a mode enum and a signed 32-bit count, and nothing in managed code rejects a
        /// negative count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern global::CalveVio.FIStatus SetTargetDisturbanceCheck([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMTargetDisturbanceCheckMode disturbanceMode, [global::System.Runtime.InteropServices.InAttribute()] int maxDisturbedCount);

        /// <summary>
        /// Distance is a uint, so a negative int must be cast, and -1 then becomes 4294967295. The
        /// two corrections come back as out doubles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern global::CalveVio.FIStatus GetTrackerCollimationValues([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMGetTrackerCollimationValuesMode mode, [global::System.Runtime.InteropServices.InAttribute()] uint Distance, [global::System.Runtime.InteropServices.OutAttribute()] out double pHCorr, [global::System.Runtime.InteropServices.OutAttribute()] out double pVCorr);

        /// <summary>
        /// One mode enum goes in and an FIStatus comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern global::CalveVio.FIStatus SetAperture([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMSetApertureMode mode);

        /// <summary>
        /// Resets by mode and returns an FIStatus. Its enum, IMResetTrackerCollimationMeasureMode,
        /// is a different type from the one MeasureTrackerCollimation takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern global::CalveVio.FIStatus ResetTrackerCollimationMeasure([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMResetTrackerCollimationMeasureMode mode);

        /// <summary>
        /// Timeout is a plain int here, whereas WaitForData and WriteBluetoothCmd take their
        /// Timeout as a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern global::CalveVio.FIStatus EnableRelock([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMRelockMode mode, [global::System.Runtime.InteropServices.InAttribute()] int Timeout);

        /// <summary>
        /// skippedSamples and averagedSamples are both ints, in that order, so swapping them
        /// compiles. EvAveragedTracking below is the event with the matching name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern global::CalveVio.FIStatus EnableAveragedTracking([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMAveragedTrackingMode mode, [global::System.Runtime.InteropServices.InAttribute()] int skippedSamples, [global::System.Runtime.InteropServices.InAttribute()] int averagedSamples);

        /// <summary>
        /// Takes a mode enum and returns an FIStatus. Overheat and service warning events with
        /// related names are declared at the end of the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern global::CalveVio.FIStatus SetGreenPointingLaser([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMGreenPointingLaserMode mode);

        /// <summary>
        /// The second argument is speedHz, an int, and the call returns an FIStatus, unlike the
        /// void MoveSFCToDistance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern global::CalveVio.FIStatus MoveSfcToDistanceGpl([global::System.Runtime.InteropServices.InAttribute()] int Distance, [global::System.Runtime.InteropServices.InAttribute()] int speedHz);

        /// <summary>
        /// A mode enum chooses the setting; EvGreenPointingLaserDataEvent is the event whose name
        /// matches.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern global::CalveVio.FIStatus SetGreenPointingLaserDataEvent([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMGreenPointingLaserDataEventMode mode);

        /// <summary>
        /// Two out ints return the low-power and the high-power runtime, in that order, which is
        /// the order SetGreenPointingLaserRuntime also uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern global::CalveVio.FIStatus GetGreenPointingLaserRuntime([global::System.Runtime.InteropServices.OutAttribute()] out int lowPowerRuntime, [global::System.Runtime.InteropServices.OutAttribute()] out int highPowerRuntime);

        /// <summary>
        /// Writes the pair read by GetGreenPointingLaserRuntime. The values are signed 32-bit, so
        /// the largest is 2147483647.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern global::CalveVio.FIStatus SetGreenPointingLaserRuntime([global::System.Runtime.InteropServices.InAttribute()] int lowPowerRuntime, [global::System.Runtime.InteropServices.InAttribute()] int highPowerRuntime);

        /// <summary>
        /// Takes no arguments and returns an FIStatus; EvCalibrateGplFocus below is the event with
        /// the matching name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern global::CalveVio.FIStatus CalibrateGplFocus();

        /// <summary>
        /// Takes HAngle then VAngle as ints. The optical, EDM and tracker setters share this shape,
        /// and each has a Get counterpart that returns the pair through out ints.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern global::CalveVio.FIStatus SetUserOpticalCollimationError([global::System.Runtime.InteropServices.InAttribute()] int HAngle, [global::System.Runtime.InteropServices.InAttribute()] int VAngle);

        /// <summary>
        /// Both outs need no initial value; read the FIStatus before using them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern global::CalveVio.FIStatus GetUserOpticalCollimationError([global::System.Runtime.InteropServices.OutAttribute()] out int HAngle, [global::System.Runtime.InteropServices.OutAttribute()] out int VAngle);

        /// <summary>
        /// Same two-int shape as the optical setter, under id 114, so the compiler cannot tell
        /// whether the values passed were meant for this call or the optical one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern global::CalveVio.FIStatus SetUserEdmCollimationError([global::System.Runtime.InteropServices.InAttribute()] int HAngle, [global::System.Runtime.InteropServices.InAttribute()] int VAngle);

        /// <summary>
        /// Returns the out pair that SetUserEdmCollimationError writes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern global::CalveVio.FIStatus GetUserEdmCollimationError([global::System.Runtime.InteropServices.OutAttribute()] out int HAngle, [global::System.Runtime.InteropServices.OutAttribute()] out int VAngle);

        /// <summary>
        /// Takes X then Y as ints and writes the offsets directly, unlike the void FindTiltOffset
        /// above, which takes a VARIANT count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern global::CalveVio.FIStatus SetTiltOffset([global::System.Runtime.InteropServices.InAttribute()] int tiltOffsetX, [global::System.Runtime.InteropServices.InAttribute()] int tiltOffsetY);

        /// <summary>
        /// Reads X and Y back through out ints, in the same order SetTiltOffset takes them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern global::CalveVio.FIStatus GetTiltOffset([global::System.Runtime.InteropServices.OutAttribute()] out int tiltOffsetX, [global::System.Runtime.InteropServices.OutAttribute()] out int tiltOffsetY);

        /// <summary>
        /// The third user collimation setter, with the same HAngle and VAngle int pair.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern global::CalveVio.FIStatus SetUserTrackerCollimationError([global::System.Runtime.InteropServices.InAttribute()] int HAngle, [global::System.Runtime.InteropServices.InAttribute()] int VAngle);

        /// <summary>
        /// Returns the out pair that the tracker setter above writes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern global::CalveVio.FIStatus GetUserTrackerCollimationError([global::System.Runtime.InteropServices.OutAttribute()] out int HAngle, [global::System.Runtime.InteropServices.OutAttribute()] out int VAngle);

        /// <summary>
        /// Takes the region enum by value and returns an FIStatus.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern global::CalveVio.FIStatus SetRadioRegion([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMRadioRegion region);

        /// <summary>
        /// The region comes back as an out enum, so a number the COM side sends that has no named
        /// member still arrives, cast to IMRadioRegion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern global::CalveVio.FIStatus GetRadioRegion([global::System.Runtime.InteropServices.OutAttribute()] out global::CalveVio.IMRadioRegion pRegion);

        /// <summary>
        /// Version is a ref BSTR string and macAddress a ref VARIANT, the same pattern as
        /// GetSatelliteConfiguration. Both must be initialised, and null is enough.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern global::CalveVio.FIStatus GetWifiConfiguration([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Version, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object macAddress);

        /// <summary>
        /// All points go in one VARIANT, so a managed array passed here is marshalled as a
        /// SAFEARRAY inside it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern global::CalveVio.FIStatus SetupScanPoints([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object points);

        /// <summary>
        /// Starts a measurement by type and returns an FIStatus. The call itself returns no
        /// measurement data; the events below, such as EvData, are the declared channels through
        /// which data can arrive.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(124)]
        public virtual extern global::CalveVio.FIStatus StartMeasure([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMMeasureType measureType);

        /// <summary>
        /// Returns an interface pointer (UnmanagedType.Interface) that the runtime wraps as an
        /// FIIMCapabilities object with its own COM reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(125)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern FIIMCapabilities GetCapabilities();

        /// <summary>
        /// One mode enum goes in and an FIStatus comes back. Dispatch ids only need to be unique,
        /// and each one identifies its member for callers that bind by id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(200)]
        public virtual extern global::CalveVio.FIStatus SetRadioMode([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMRadioMode mode);

        /// <summary>
        /// Reads the mode back through an out enum, which needs no initial value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern global::CalveVio.FIStatus GetRadioMode([global::System.Runtime.InteropServices.OutAttribute()] out global::CalveVio.IMRadioMode pMode);

        /// <summary>
        /// Method, mode and speed are three distinct enum types, so the compiler checks each
        /// argument's type and position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern global::CalveVio.FIStatus Search([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMSearchMethod method, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMSearchMode mode, [global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMSearchSpeedMode Speed);

        /// <summary>
        /// Angle is a plain int. SetHighResReferenceHA takes the same type under a separate id, so
        /// the int alone does not say which of the two a value was meant for.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern global::CalveVio.FIStatus SetReferenceHA([global::System.Runtime.InteropServices.InAttribute()] int Angle);

        /// <summary>
        /// Returns the angle through an out int; check the FIStatus before using it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern global::CalveVio.FIStatus GetReferenceHA([global::System.Runtime.InteropServices.OutAttribute()] out int Angle);

        /// <summary>
        /// Higher-resolution counterpart of SetReferenceHA; GetHighResReferenceHA reads it back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern global::CalveVio.FIStatus SetHighResReferenceHA([global::System.Runtime.InteropServices.InAttribute()] int Angle);

        /// <summary>
        /// Returns the value written by SetHighResReferenceHA through an out int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern global::CalveVio.FIStatus GetHighResReferenceHA([global::System.Runtime.InteropServices.OutAttribute()] out int Angle);

        /// <summary>
        /// The list comes back as an out VARIANT, and a SAFEARRAY inside it becomes a managed
        /// array, so check its runtime type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern global::CalveVio.FIStatus GetOptionList([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object pOptionList);

        /// <summary>
        /// Both outputs are uint, so they cannot be negative, and a value above 2147483647 wraps if
        /// cast to int unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern global::CalveVio.FIStatus GetAccuracyCC([global::System.Runtime.InteropServices.OutAttribute()] out uint pHa, [global::System.Runtime.InteropServices.OutAttribute()] out uint pVa);

        /// <summary>
        /// Returns the state through an out enum; StoreConfiguredState writes the same type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(209)]
        public virtual extern global::CalveVio.FIStatus GetConfiguredState([global::System.Runtime.InteropServices.OutAttribute()] out global::CalveVio.IMConfiguredState pState);

        /// <summary>
        /// Writes the state enum; GetConfiguredState reads the stored value back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern global::CalveVio.FIStatus StoreConfiguredState([global::System.Runtime.InteropServices.InAttribute()] global::CalveVio.IMConfiguredState state);

        /// <summary>
        /// The result is an out VARIANT, not a BSTR, so it arrives as object and needs a type check
        /// before it is used as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern global::CalveVio.FIStatus GetModelConfigString([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object pConfigString);

        /// <summary>
        /// The only method here without a DispId. It implements IDisposable through the same
        /// InternalCall mechanism, and a using block around the driver calls it on exit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        /// <summary>
        /// The events are extern too. Adding a handler with += goes to the runtime, which
        /// subscribes through the _IFIIMDrvEvents source interface named in ComSourceInterfaces,
        /// and -= removes the handler again.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvDataEventHandler EvData;
        /// <summary>
        /// Its name relates to the Position... methods above, which return nothing themselves.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvPositionCompleteEventHandler EvPositionComplete;
        public virtual extern event _IFIIMDrvEvents_EvButtonEventHandler EvButton;
        /// <summary>
        /// Event named after SwitchFace, which is void and parameterless.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvSwitchFaceEventHandler EvSwitchFace;
        public virtual extern event _IFIIMDrvEvents_EvCorrectionEventHandler EvCorrection;
        /// <summary>
        /// Event named after BalanceInstrument, which returns nothing itself.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvInstrumentBalancedEventHandler EvInstrumentBalanced;
        /// <summary>
        /// Together with EvFindTiltOffset below, this event carries the name of FindTiltOffset.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvFindTiltOffsetFinishedEventHandler EvFindTiltOffsetFinished;
        public virtual extern event _IFIIMDrvEvents_EvMeasureCorrectionEventHandler EvMeasureCorrection;
        public virtual extern event _IFIIMDrvEvents_EvFindTiltOffsetEventHandler EvFindTiltOffset;
        public virtual extern event _IFIIMDrvEvents_EvStoreCorrectionEventHandler EvStoreCorrection;
        public virtual extern event _IFIIMDrvEvents_EvStartCorrectionEventHandler EvStartCorrection;
        public virtual extern event _IFIIMDrvEvents_EvWriteRadioCmdEventHandler EvWriteRadioCmd;
        public virtual extern event _IFIIMDrvEvents_EvSetInstrNameEventHandler EvSetInstrName;
        public virtual extern event _IFIIMDrvEvents_EvRunTrackerCollimationEventHandler EvRunTrackerCollimation;
        /// <summary>
        /// Event named after SetRadioParam, which is void.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvSetRadioParamEventHandler EvSetRadioParam;
        public virtual extern event _IFIIMDrvEvents_EvSetInstrModeEventHandler EvSetInstrMode;
        public virtual extern event _IFIIMDrvEvents_EvScanTrackerChannelEventHandler EvScanTrackerChannel;
        /// <summary>
        /// This event and the two after it are the servo test events related by name to ServoTest.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvServoAngleTestDoneEventHandler EvServoAngleTestDone;
        public virtual extern event _IFIIMDrvEvents_EvServoMotorTestDoneEventHandler EvServoMotorTestDone;
        public virtual extern event _IFIIMDrvEvents_EvServoAccTestDoneEventHandler EvServoAccTestDone;
        public virtual extern event _IFIIMDrvEvents_EvWriteBluetoothCmdEventHandler EvWriteBluetoothCmd;
        public virtual extern event _IFIIMDrvEvents_EvRunTrackerCollimationWithTiltValuesEventHandler EvRunTrackerCollimationWithTiltValues;
        /// <summary>
        /// No command above has a matching name, so any timing for this event is set by the COM
        /// object alone.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvATSDataEventHandler EvATSData;
        public virtual extern event _IFIIMDrvEvents_EvScanPointEventHandler EvScanPoint;
        public virtual extern event _IFIIMDrvEvents_EvRadioChannelBusyWarningEventHandler EvRadioChannelBusyWarning;
        public virtual extern event _IFIIMDrvEvents_EvSetBluetoothModeEventHandler EvSetBluetoothMode;
        public virtual extern event _IFIIMDrvEvents_EvMeasureTrackerCollimationEventHandler EvMeasureTrackerCollimation;
        public virtual extern event _IFIIMDrvEvents_EvTargetSearchDataEventHandler EvTargetSearchData;
        public virtual extern event _IFIIMDrvEvents_EvAveragedTrackingEventHandler EvAveragedTracking;
        /// <summary>
        /// This event and the two after it are the green pointing laser warning and protection
        /// events; no method returns these conditions directly.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvGreenPointingLaserOverheatWarningEventHandler EvGreenPointingLaserOverheatWarning;
        public virtual extern event _IFIIMDrvEvents_EvGreenPointingLaserOverheatProtectionEventHandler EvGreenPointingLaserOverheatProtection;
        public virtual extern event _IFIIMDrvEvents_EvGreenPointingLaserServiceWarningEventHandler EvGreenPointingLaserServiceWarning;
        public virtual extern event _IFIIMDrvEvents_EvGreenPointingLaserDataEventEventHandler EvGreenPointingLaserDataEvent;
        public virtual extern event _IFIIMDrvEvents_EvCalibrateGplFocusEventHandler EvCalibrateGplFocus;
        /// <summary>
        /// Its name puts the words of MoveSfcToDistanceGpl in a different order.
        /// </summary>
        public virtual extern event _IFIIMDrvEvents_EvMoveSfcDistanceToGplEventHandler EvMoveSfcDistanceToGpl;
    }
}
