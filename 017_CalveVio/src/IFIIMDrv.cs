/*
 * Declares, for COM interop, the methods a caller can invoke on an external COM object that
 * implements IFIIMDrv. No logic lives here, so each call goes straight through the interop
 * marshaler to that object. Arguments typed object with UnmanagedType.Struct travel as VARIANTs,
 * strings marked BStr travel as BSTRs, and enum types from this namespace travel as their integer
 * values. There is no InterfaceTypeAttribute, so the runtime treats the interface as dual:
 * early-bound calls use vtable slots assigned in declaration order, and the DispIdAttribute values
 * serve late-bound IDispatch callers. A failing HRESULT becomes a managed exception; many methods
 * also return an FIStatus or fill ref and out parameters. Several members form Set/Get or
 * Set/Store pairs with matching parameter shapes.
 */
namespace CalveVio
{
    /// <summary>
    /// ComImportAttribute together with the GUID makes the runtime use that GUID as the interface
    /// ID when a COM object is cast to IFIIMDrv. The cast throws InvalidCastException if the object
    /// does not answer QueryInterface for that ID, so the GUID must stay exactly as the COM side
    /// registers it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("1745FFAD-2550-4E2E-82B8-B630F94FF72D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFIIMDrv
    {
        /// <summary>
        /// As the first member, this method takes the first vtable slot after the IDispatch
        /// methods. Inserting a member anywhere, or reordering the list, shifts every later slot
        /// and makes early-bound calls reach the wrong native method. Changing a DispId breaks
        /// late-bound callers instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void RegisterFI(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMFIRegister RegType, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.FINames fi);
        
        /// <summary>
        /// Angle and Accuracy are required VARIANTs. Speed and Acceleration carry
        /// OptionalAttribute, so a C# caller may omit them; the compiler then passes
        /// System.Reflection.Missing.Value, which reaches the COM side as a VARIANT flagged as not
        /// supplied rather than as zero.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void PositionServoHorizontal(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Angle, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Accuracy, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Speed, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Acceleration);
        
        /// <summary>
        /// Mirrors PositionServoHorizontal in argument order and in which arguments may be omitted;
        /// only the member being called differs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void PositionServoVertical(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Angle, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Accuracy, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Speed, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Acceleration);
        
        /// <summary>
        /// Sets both axes in one call, horizontal angle first. All five arguments are untyped
        /// VARIANTs, so the compiler cannot catch swapped HAngle and VAngle values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void PositionServoHorizontalVertical(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object HAngle, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object VAngle, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Accuracy, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Speed, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Acceleration);
        
        /// <summary>
        /// The two speeds are plain 32-bit ints passed by value. Acceleration is a VARIANT that,
        /// unlike in the Position methods, is not optional and must be supplied.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void MoveServo(
            [global::System.Runtime.InteropServices.InAttribute()] int HSpeed, 
            [global::System.Runtime.InteropServices.InAttribute()] int VSpeed, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Acceleration);
        
        /// <summary>
        /// All five arguments are required VARIANTs. GetSearchWindow and DeleteSearchWindow take a
        /// parameter named Handle in the same form. The edges come in the order Top, Bottom, Left,
        /// Right, not the common left-top-right-bottom order, so map rectangle fields carefully.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        void SetSearchWindow(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Handle, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Top, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Bottom, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Left, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Right);
        
        /// <summary>
        /// Takes one IMCorrectionMode, marshaled as its integer value. Nothing is returned, so a
        /// failure surfaces only as an exception raised from the HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        void StartCorrection(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMCorrectionMode mode);
        
        /// <summary>
        /// Both parameters are ref with In and Out, so the caller's current values are sent and
        /// then overwritten by what the COM side writes back. C# requires both variables to be
        /// assigned before the call. Unlike the later members that return FIStatus, this one
        /// delivers its status through a parameter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        void MeasureCorrection(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref CalveVio.FIStatus status, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref CalveVio.FIIMCorrReason Reason);
        
        /// <summary>
        /// Takes no arguments and returns nothing; the caller sees only success or an exception
        /// from the HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        void SwitchFace();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        void StoreCorrection();
        
        /// <summary>
        /// Handle goes in only. The four edges are ref VARIANTs marked In and Out, so each needs an
        /// initial value (null is sent as an empty VARIANT). They come back holding the COM
        /// object's values in the same Top, Bottom, Left, Right order that SetSearchWindow uses.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        void GetSearchWindow(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Handle, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Top, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Bottom, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Left, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Right);
        
        /// <summary>
        /// Takes only the Handle VARIANT, in the same form SetSearchWindow accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        void DeleteSearchWindow(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Handle);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        void BalanceInstrument();
        
        /// <summary>
        /// NumberOfPositions has no InAttribute, but a by-value parameter is marshaled in only by
        /// default. It therefore behaves like the attributed VARIANT arguments elsewhere.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        void FindTiltOffset(
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object NumberOfPositions);
        
        /// <summary>
        /// The result is a VARIANT surfaced as object. The declaration fixes no concrete type, so
        /// callers must test its runtime type before converting it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetLock(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.FIIMAccessLevel AccessLevel);
        
        /// <summary>
        /// Key is a VARIANT passed by value, so any boxed value compiles; the COM object alone
        /// decides which types it accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        void TryKey(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        
        /// <summary>
        /// Returns an untyped VARIANT; the declaration fixes neither its type nor a unit.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOnTime();
        
        /// <summary>
        /// noMeasurements is a 16-bit short, so counts above 32767 cannot be expressed. An int has
        /// to be cast explicitly, which wraps silently in an unchecked context; for example, 40000
        /// becomes -25536.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        void RunTrackerCollimation(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMRunTrkCollMode target, 
            [global::System.Runtime.InteropServices.InAttribute()] short noMeasurements);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        void CenterWindow();
        
        /// <summary>
        /// Parameterless and returns nothing. FlashRestartEx further down takes a
        /// CalrivoFIIMRestartMode and returns an FIStatus instead of relying only on the HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        void RunFlashRestart();
        
        /// <summary>
        /// Satellites goes in by value. Version is a ref BSTR, converted to and from a .NET string
        /// on each side of the call, while SerialNumber comes back as a VARIANT, so the two outputs
        /// arrive as different managed types.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        void GetSatelliteConfiguration(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMSatellites Satellites, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Version, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object SerialNumber);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        void ClearEventQueue();
        
        /// <summary>
        /// Position is a 16-bit short and Speed is a VARIANT. MoveSFCToDistance and
        /// MoveSfcToDistanceGpl take 32-bit ints instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        void MoveSFCTo(
            [global::System.Runtime.InteropServices.InAttribute()] short Position, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Speed);
        
        /// <summary>
        /// All three parameters are ref In/Out, so the caller's status, Channel and RadioId are
        /// sent before being replaced. Channel and RadioId are 16-bit here, whereas
        /// GetMonitorRadioParam returns 32-bit out values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        void GetRadioParam(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref CalveVio.FIStatus status, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Channel, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short RadioId);
        
        /// <summary>
        /// Takes the same short Channel and RadioId that GetRadioParam fills. There is no FIStatus
        /// result, so a rejected value shows up only as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        void SetRadioParam(
            [global::System.Runtime.InteropServices.InAttribute()] short Channel, 
            [global::System.Runtime.InteropServices.InAttribute()] short RadioId);
        
        /// <summary>
        /// Timeout is optional; when it is omitted, the COM side receives a VARIANT marked as not
        /// supplied. The data arrives as a VARIANT return value, and the caller must test its
        /// shape.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object WaitForData(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout);
        
        /// <summary>
        /// Start and Stop are both required VARIANTs, in that order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        void SetDRSearchSector(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Start, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Stop);
        
        /// <summary>
        /// Start and Stop lack In and Out attributes, but by-reference parameters marshal both ways
        /// by default. This behaves like the attributed ref parameters elsewhere and still needs
        /// initialized variables.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        void GetDRSearchSector(
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Start, 
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Stop);
        
        /// <summary>
        /// On a COM interface the bool is marshaled as VARIANT_BOOL by default, so true arrives as
        /// -1 and false as 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        void WeakSignalCheck(
            [global::System.Runtime.InteropServices.InAttribute()] bool CheckSignalStrength);
        
        /// <summary>
        /// Five 32-bit values come back through ref In/Out parameters in a fixed order: optical
        /// horizontal, optical vertical, tracker horizontal, tracker vertical, then trunnErr. All
        /// are int, so a misordered call compiles without warning.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        void GetCorrections(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int opticalHorCollErr, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int opticalVertCollErr, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int trackerHorCollErr, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int trackerVertCollErr, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int trunnErr);
        
        /// <summary>
        /// Eight ref VARIANT outputs are filled in one call. Each must be an assignable,
        /// initialized local, and because each is object, the caller converts ModelNo, SerialNo and
        /// the rest one by one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        void GetInstrConfiguration(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ModelNo, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object SerialNo, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ProdNo, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object HVersion, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object BrandStr, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ModelStr, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object InstrName, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PackageVer);
        
        /// <summary>
        /// CmdStr is sent as a VARIANT rather than a BSTR, so a string or any other boxed type can
        /// be passed without a compile-time check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        void WriteRadioCmd(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CmdStr);
        
        /// <summary>
        /// Name goes out as a VARIANT, and the InstrName value read back through
        /// GetInstrConfiguration also arrives as a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        void SetInstrName(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Name);
        
        /// <summary>
        /// The FIIMVars identifier chooses which value comes back. The result is an untyped VARIANT
        /// whose type the declaration does not fix.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetVariable(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.FIIMVars VarID);
        
        /// <summary>
        /// Has the same parameter list as StoreVariable (an FIIMVars identifier and a VARIANT
        /// value), so calling one in place of the other compiles without error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        void SetVariable(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.FIIMVars VarID, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        void StoreVariable(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.FIIMVars VarID, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        void ScanTrackerChannel();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        void ServoTest(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMServoTestNumber TestNumber);
        
        /// <summary>
        /// VerticalGain comes before HorizontalGain here, the reverse of the horizontal-first order
        /// in PositionServoHorizontalVertical. Both are required VARIANTs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        void SetKnobMode(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMKnobMode mode, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object VerticalGain, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object HorizontalGain);
        
        /// <summary>
        /// Both parameters are out, so nothing is sent and no initialization is needed.
        /// SetRadioNetworkList names its second argument RadioChannelList rather than ChannelList,
        /// but it takes the same VARIANT shape.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        void GetRadioNetworkList(
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object NetworkID, 
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object ChannelList);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        void SetRadioNetworkList(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object NetworkID, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RadioChannelList);
        
        /// <summary>
        /// unit and arg are VARIANTs placed on either side of the IMBluetoothTestType argument; all
        /// three are required.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        void BluetoothTest(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object unit, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMBluetoothTestType tType, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object arg);
        
        /// <summary>
        /// Timeout comes first and CmdString second. Both are VARIANTs, so passing them in swapped
        /// order still compiles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        void WriteBluetoothCmd(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CmdString);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        void SetScanStopAndGoParams(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMScanStopAndGoParam ssagParam);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        void SetScanContinouosParam(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMScanContinuousParam sscpParam);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        void SetScanLinePredict(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pd);
        
        /// <summary>
        /// Returns the CalrivoFIIMStartupMode directly as the retval. Errors arrive only as
        /// exceptions, not as an FIStatus as with SetStartupMode below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(69)]
        CalveVio.CalrivoFIIMStartupMode GetStartupMode();
        
        /// <summary>
        /// Here the FIStatus is the retval. A failing HRESULT throws before any status is returned,
        /// so the status is seen only for calls whose HRESULT signalled success.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(70)]
        CalveVio.FIStatus SetStartupMode(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.CalrivoFIIMStartupMode eStartupMode);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(71)]
        CalveVio.FIStatus FlashRestartEx(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.CalrivoFIIMRestartMode eRestartMode);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(73)]
        CalveVio.FIStatus SetMonitorRadioParam(
            [global::System.Runtime.InteropServices.InAttribute()] int nChannel, 
            [global::System.Runtime.InteropServices.InAttribute()] int nRadioId);
        
        /// <summary>
        /// pChannel and pRadioId are out parameters, so they need no initial value. They are
        /// 32-bit, unlike the short pair GetRadioParam fills.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(74)]
        CalveVio.FIStatus GetMonitorRadioParam(out int pChannel, out int pRadioId);
        
        /// <summary>
        /// The first three ints are inputs: year, month and date, in that order. Four out values
        /// follow: the next service year, month and date, then pHoursLeft. The inputs are plain
        /// ints, so nothing in this declaration rejects, for example, month 13 before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(75)]
        CalveVio.FIStatus GetServiceTime(
            [global::System.Runtime.InteropServices.InAttribute()] int nYear, 
            [global::System.Runtime.InteropServices.InAttribute()] int nMonth, 
            [global::System.Runtime.InteropServices.InAttribute()] int nDate, out int pNextServiceYear, out int pNextServiceMonth, out int pNextServiceDate, out int pHoursLeft);
        
        /// <summary>
        /// nPointCount and nTimeOut are 32-bit ints passed by value, and the quality is an enum.
        /// SetScanPointSetupPoint addresses individual points by nPointIndex.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(76)]
        CalveVio.FIStatus SetScanPointParameters(
            [global::System.Runtime.InteropServices.InAttribute()] int nPointCount, 
            [global::System.Runtime.InteropServices.InAttribute()] int nTimeOut, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.CalrivoFIIMScanPointsParametersQuality eQuality);
        
        /// <summary>
        /// Takes four ints: index, horizontal target angle, vertical target angle and predicted
        /// distance. Their identical types make a transposition a silent error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(77)]
        CalveVio.FIStatus SetScanPointSetupPoint(
            [global::System.Runtime.InteropServices.InAttribute()] int nPointIndex, 
            [global::System.Runtime.InteropServices.InAttribute()] int nHTargetAngle, 
            [global::System.Runtime.InteropServices.InAttribute()] int nVTargetAngle, 
            [global::System.Runtime.InteropServices.InAttribute()] int nPredictDistance);
        
        /// <summary>
        /// The BSTR result is converted to a .NET string by the marshaler.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(78)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPin();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(79)]
        void SetPin(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pin);
        
        /// <summary>
        /// The pin is sent as a BSTR. Nothing is returned, so a failed attempt is visible only as
        /// an exception; GetPinPukStatus reports a mode and a count separately.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(80)]
        void TryUnlockWithPin(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pin);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(81)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPuk();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(82)]
        void TryUnlockWithPuk(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string puk);
        
        /// <summary>
        /// Returns the IMPinPukStatusMode as the retval and writes the count to pCount as a
        /// separate out value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(83)]
        CalveVio.IMPinPukStatusMode GetPinPukStatus(out int pCount);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(84)]
        int GetSerialForPuk();
        
        /// <summary>
        /// The bool result is unmarshaled from VARIANT_BOOL by default. configNumberId reuses the
        /// FIIMVars type that GetVariable and SetVariable take, and configNumberValue travels as a
        /// BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(85)]
        bool ValidateConfigurationNumber(
            [global::System.Runtime.InteropServices.InAttribute()] int modelNumber, 
            [global::System.Runtime.InteropServices.InAttribute()] int instrumentSerialNumber, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.FIIMVars configNumberId, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string configNumberValue);
        
        /// <summary>
        /// Distance and Speed are both int here, unlike MoveSFCTo with its short position and
        /// VARIANT speed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(87)]
        void MoveSFCToDistance(
            [global::System.Runtime.InteropServices.InAttribute()] int Distance, 
            [global::System.Runtime.InteropServices.InAttribute()] int Speed);
        
        /// <summary>
        /// Takes six ints with no attributes; by-value ints marshal in only.
        /// PositionHaircrossToHighPowerLaser has exactly the same parameter list, so calling the
        /// wrong one of the pair compiles without complaint.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(89)]
        void PositionHighPowerLaserToHaircross(
            int HAngle, 
            int VAngle, 
            int Distance, 
            int Accuracy, 
            int Speed, 
            int Acceleration);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(90)]
        void PositionHaircrossToHighPowerLaser(
            int HAngle, 
            int VAngle, 
            int Distance, 
            int Accuracy, 
            int Speed, 
            int Acceleration);
        
        /// <summary>
        /// Only distInterval goes in. Eight doubles come out, four for H (pH_C0 to pH_C3) and then
        /// four for V, and as out parameters they need no initialization.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(91)]
        CalveVio.FIStatus GetTrackerCollimationErrorCoefficients(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMTrackerCollimationErrCoeffDistInterval distInterval, out double pH_C0, out double pH_C1, out double pH_C2, out double pH_C3, out double pV_C0, out double pV_C1, out double pV_C2, out double pV_C3);
        
        /// <summary>
        /// measurementRepetitions is a short, capped at 32767. The mode type is shared with
        /// StoreTrackerCollimation, so one IMMeasureTrackerCollimationMode value can be passed to
        /// both.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(92)]
        CalveVio.FIStatus MeasureTrackerCollimation(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMMeasureTrackerCollimationMode mode, 
            [global::System.Runtime.InteropServices.InAttribute()] short measurementRepetitions);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(93)]
        CalveVio.FIStatus StoreTrackerCollimation(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMMeasureTrackerCollimationMode mode);
        
        /// <summary>
        /// verticalTorque precedes horizontalTorque, the reverse of the horizontal-first order most
        /// positioning methods use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(95)]
        CalveVio.FIStatus SetServoCommandTorque(
            [global::System.Runtime.InteropServices.InAttribute()] int verticalTorque, 
            [global::System.Runtime.InteropServices.InAttribute()] int horizontalTorque);
        
        /// <summary>
        /// Sets three enums and the tracker channel in one call. Nothing is returned, so a rejected
        /// combination is reported only as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(96)]
        void SetInstrumentMode(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMWorkingMode WorkingMode, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMMeasuringMode measuringMode, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMTargetMode TargetMode, 
            [global::System.Runtime.InteropServices.InAttribute()] int nTrackerChannel);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(97)]
        CalveVio.FIStatus SetUserNkValue(
            [global::System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Returns FIStatus and writes the value to pValue as an out parameter; SetUserNkValue
        /// takes it as a plain int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(98)]
        CalveVio.FIStatus GetUserNkValue(out int pValue);
        
        /// <summary>
        /// Takes eleven arguments in three groups. HA and VA each take a mode, an absolute min, an
        /// absolute max and a relative offset, while SD takes only a mode, a min and a max. Eight
        /// of the arguments are ints, so shifting one position compiles but feeds, say,
        /// HAAbsoluteMax into HARelativeOffset; named arguments guard against that.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(99)]
        CalveVio.FIStatus SetTargetToleranceWindow(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMTargetToleranceWindowHAMode HAMode, 
            [global::System.Runtime.InteropServices.InAttribute()] int HAAbsoluteMin, 
            [global::System.Runtime.InteropServices.InAttribute()] int HAAbsoluteMax, 
            [global::System.Runtime.InteropServices.InAttribute()] int HARelativeOffset, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMTargetToleranceWindowVAMode VAMode, 
            [global::System.Runtime.InteropServices.InAttribute()] int VAAbsoluteMin, 
            [global::System.Runtime.InteropServices.InAttribute()] int VAAbsoluteMax, 
            [global::System.Runtime.InteropServices.InAttribute()] int VARelativeOffset, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMTargetToleranceWindowSDMode SDMode, 
            [global::System.Runtime.InteropServices.InAttribute()] int SDAbsoluteMin, 
            [global::System.Runtime.InteropServices.InAttribute()] int SDAbsoluteMax);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(100)]
        CalveVio.FIStatus SetTargetDisturbanceCheck(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMTargetDisturbanceCheckMode disturbanceMode, 
            [global::System.Runtime.InteropServices.InAttribute()] int maxDisturbedCount);
        
        /// <summary>
        /// Distance is a uint, so a negative value cannot be passed without an explicit cast.
        /// pHCorr and pVCorr are out doubles returned alongside the FIStatus.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        CalveVio.FIStatus GetTrackerCollimationValues(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMGetTrackerCollimationValuesMode mode, 
            [global::System.Runtime.InteropServices.InAttribute()] uint Distance, out double pHCorr, out double pVCorr);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        CalveVio.FIStatus SetAperture(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMSetApertureMode mode);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        CalveVio.FIStatus ResetTrackerCollimationMeasure(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMResetTrackerCollimationMeasureMode mode);
        
        /// <summary>
        /// Timeout is a plain int here, unlike the VARIANT timeouts of WaitForData and
        /// WriteBluetoothCmd.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        CalveVio.FIStatus EnableRelock(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMRelockMode mode, 
            [global::System.Runtime.InteropServices.InAttribute()] int Timeout);
        
        /// <summary>
        /// skippedSamples precedes averagedSamples; both are ints, so only the caller can keep
        /// their order right.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        CalveVio.FIStatus EnableAveragedTracking(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMAveragedTrackingMode mode, 
            [global::System.Runtime.InteropServices.InAttribute()] int skippedSamples, 
            [global::System.Runtime.InteropServices.InAttribute()] int averagedSamples);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        CalveVio.FIStatus SetGreenPointingLaser(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMGreenPointingLaserMode mode);
        
        /// <summary>
        /// Takes the same int pair as MoveSFCToDistance, with the second named speedHz, and returns
        /// an FIStatus instead of nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        CalveVio.FIStatus MoveSfcToDistanceGpl(
            [global::System.Runtime.InteropServices.InAttribute()] int Distance, 
            [global::System.Runtime.InteropServices.InAttribute()] int speedHz);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        CalveVio.FIStatus SetGreenPointingLaserDataEvent(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMGreenPointingLaserDataEventMode mode);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        CalveVio.FIStatus GetGreenPointingLaserRuntime(out int lowPowerRuntime, out int highPowerRuntime);
        
        /// <summary>
        /// lowPowerRuntime comes before highPowerRuntime, the same order in which
        /// GetGreenPointingLaserRuntime fills them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        CalveVio.FIStatus SetGreenPointingLaserRuntime(
            [global::System.Runtime.InteropServices.InAttribute()] int lowPowerRuntime, 
            [global::System.Runtime.InteropServices.InAttribute()] int highPowerRuntime);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(111)]
        CalveVio.FIStatus CalibrateGplFocus();
        
        /// <summary>
        /// The optical, Edm and tracker collimation errors each have a Set and a Get of identical
        /// shape, HAngle then VAngle as ints; only the member name tells them apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(112)]
        CalveVio.FIStatus SetUserOpticalCollimationError(
            [global::System.Runtime.InteropServices.InAttribute()] int HAngle, 
            [global::System.Runtime.InteropServices.InAttribute()] int VAngle);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(113)]
        CalveVio.FIStatus GetUserOpticalCollimationError(out int HAngle, out int VAngle);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(114)]
        CalveVio.FIStatus SetUserEdmCollimationError(
            [global::System.Runtime.InteropServices.InAttribute()] int HAngle, 
            [global::System.Runtime.InteropServices.InAttribute()] int VAngle);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(115)]
        CalveVio.FIStatus GetUserEdmCollimationError(out int HAngle, out int VAngle);
        
        /// <summary>
        /// Takes X and Y as ints, whereas FindTiltOffset takes a VARIANT count and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(116)]
        CalveVio.FIStatus SetTiltOffset(
            [global::System.Runtime.InteropServices.InAttribute()] int tiltOffsetX, 
            [global::System.Runtime.InteropServices.InAttribute()] int tiltOffsetY);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(117)]
        CalveVio.FIStatus GetTiltOffset(out int tiltOffsetX, out int tiltOffsetY);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        CalveVio.FIStatus SetUserTrackerCollimationError(
            [global::System.Runtime.InteropServices.InAttribute()] int HAngle, 
            [global::System.Runtime.InteropServices.InAttribute()] int VAngle);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(119)]
        CalveVio.FIStatus GetUserTrackerCollimationError(out int HAngle, out int VAngle);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(120)]
        CalveVio.FIStatus SetRadioRegion(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMRadioRegion region);
        
        /// <summary>
        /// The region comes back through an out enum, while the FIStatus is the retval.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(121)]
        CalveVio.FIStatus GetRadioRegion(out CalveVio.IMRadioRegion pRegion);
        
        /// <summary>
        /// Version is a ref BSTR and macAddress a ref VARIANT, both In and Out. Both must be
        /// initialized before the call even though they act as outputs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(122)]
        CalveVio.FIStatus GetWifiConfiguration(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Version, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object macAddress);
        
        /// <summary>
        /// points is a single VARIANT, so whatever collection the caller builds reaches the COM
        /// side as one value; nothing in this declaration checks its shape.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(123)]
        CalveVio.FIStatus SetupScanPoints(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object points);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(124)]
        CalveVio.FIStatus StartMeasure(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMMeasureType measureType);
        
        /// <summary>
        /// The result is returned as a COM interface pointer. The runtime wraps it in a runtime
        /// callable wrapper typed as FIIMCapabilities, which holds a reference on the COM object
        /// until it is released or collected.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(125)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        CalveVio.FIIMCapabilities GetCapabilities();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(200)]
        CalveVio.FIStatus SetRadioMode(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMRadioMode mode);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        CalveVio.FIStatus GetRadioMode(out CalveVio.IMRadioMode pMode);
        
        /// <summary>
        /// All three inputs are enums. The third is named Speed but is an IMSearchSpeedMode, not a
        /// numeric speed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        CalveVio.FIStatus Search(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMSearchMethod method, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMSearchMode mode, 
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMSearchSpeedMode Speed);
        
        /// <summary>
        /// The normal and high-resolution reference pairs both use plain int angles, so nothing in
        /// the types stops a value meant for one from being passed to the other.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        CalveVio.FIStatus SetReferenceHA(
            [global::System.Runtime.InteropServices.InAttribute()] int Angle);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        CalveVio.FIStatus GetReferenceHA(out int Angle);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        CalveVio.FIStatus SetHighResReferenceHA(
            [global::System.Runtime.InteropServices.InAttribute()] int Angle);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        CalveVio.FIStatus GetHighResReferenceHA(out int Angle);
        
        /// <summary>
        /// pOptionList is an out VARIANT, so the caller passes an unassigned variable and receives
        /// whatever the COM side stores, as object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        CalveVio.FIStatus GetOptionList([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object pOptionList);
        
        /// <summary>
        /// Both values are uint out parameters, so they are never negative when read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        CalveVio.FIStatus GetAccuracyCC(out uint pHa, out uint pVa);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(209)]
        CalveVio.FIStatus GetConfiguredState(out CalveVio.IMConfiguredState pState);
        
        /// <summary>
        /// Takes the same IMConfiguredState type that GetConfiguredState reports, so a value read
        /// can be passed back unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        CalveVio.FIStatus StoreConfiguredState(
            [global::System.Runtime.InteropServices.InAttribute()] CalveVio.IMConfiguredState state);
        
        /// <summary>
        /// The result is an out VARIANT rather than a BSTR, so the caller should check that it
        /// holds a string before casting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        CalveVio.FIStatus GetModelConfigString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object pConfigString);
    }
}
