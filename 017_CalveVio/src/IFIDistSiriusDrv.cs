/*
 * Declares a COM interface for a distance-measurement driver covering measuring, target, search
 * and calibration modes, delay-line scans, adjustments, temperature and offset readouts,
 * variables, event-queue clearing and power control. Calls pass through the runtime's COM interop
 * layer to the implementing object, so this code holds no state and adds no checks. Arguments
 * declared as object marshal as VARIANTs, so their concrete type is agreed between caller and
 * driver. Results come back either as VARIANT return values or through ref parameters whose values
 * the driver writes back into the caller's variables.
 */
namespace CalveVio {

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImportAttribute()]
    [GuidAttribute("EF7A338D-5292-467C-9BB0-5093405AA497")]
    [TypeLibType(4160)]
    public interface IFIDistSiriusDrv {

        /// <summary>
        /// DispId values and declaration order must match the COM object, since late-bound calls
        /// use the former and early-bound calls use the vtable slot given by the latter; the four
        /// time arguments here are VARIANTs.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Measure([In()] [MarshalAs(UnmanagedType.Struct)] object ulTime0
                , [In()] [MarshalAs(UnmanagedType.Struct)] object ulTime1
                , [In()] [MarshalAs(UnmanagedType.Struct)] object ulTime2
                , [In()] [MarshalAs(UnmanagedType.Struct)] object ulTime3);

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetTargetMode([In()] CalveVio.SiriusTargetMode ucMode);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetAtmosphericCorr([In()] int slAtmos);

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LaserPointer([In()] CalveVio.SiriusLaserPointer ucMode);

        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetMeasureMode([In()] CalveVio.SiriusMeasureMode mode);

        /// <summary>
        /// Start and Stop are plain 32-bit integers, while StepSize, NrOfReads and XMoveComp are
        /// VARIANTs, so only the latter three accept other numeric types without a conversion.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ScanDelayline([In()] CalveVio.SiriusDelaylineCursor cursor
                , [In()] int Start
                , [In()] int Stop
                , [In()] [MarshalAs(UnmanagedType.Struct)] object StepSize
                , [In()] [MarshalAs(UnmanagedType.Struct)] object NrOfReads
                , [In()] CalveVio.SiriusDelaylineRepeat repeate
                , [In()] [MarshalAs(UnmanagedType.Struct)] object XMoveComp);

        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GwManual([In()] CalveVio.SiriusGWManual OnOff);

        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GwSet([In()] [MarshalAs(UnmanagedType.Struct)] object Position);

        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GwGet();

        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MultiSet([In()] [MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MultiManual([In()] CalveVio.SiriusMultiManualOnOff OnOff);

        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MultiGet();

        /// <summary>
        /// Each of the four ref outputs must be assigned before the call because C# requires it,
        /// and the driver overwrites them; each reading is paired with its own FIStatus value.
        /// </summary>
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TempGet([In()] CalveVio.SiriusTempGetType type
                , [In()] [Out()] ref CalveVio.FIStatus TemperatureValid
                , [In()] [Out()] ref short Temperature
                , [In()] [Out()] ref CalveVio.FIStatus DerivValid
                , [In()] [Out()] ref int Deriv);

        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GwInte();

        /// <summary>
        /// All four arguments are sent and copied back, including the PrintList enum, and the three
        /// VARIANT results arrive as boxed objects whose types the driver decides.
        /// </summary>
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CoarseMeas([In()] [Out()] ref CalveVio.SiriusCoarseMeasPrintList PrintList
                , [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object MostReads
                , [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Dist
                , [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object list);

        /// <summary>
        /// cursor is input only, while SH0 to SH3 are VARIANT slots the driver fills and the
        /// interop layer copies back to the caller.
        /// </summary>
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OffsetGet([In()] CalveVio.SiriusOffsetGetCursor cursor
                , [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object SH0
                , [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object SH1
                , [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object SH2
                , [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object SH3);

        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FindApdBreakPoint();

        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CaliMode([In()] CalveVio.SiriusCaliMode mode);

        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TraceMode([In()] CalveVio.SiriusTraceMode mode
                , [In()] [MarshalAs(UnmanagedType.Struct)] object process);

        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Search([In()] CalveVio.SiriusSearchMode mode
                , [In()] CalveVio.SiriusSearchTargetMode Prism
                , [In()] CalveVio.SiriusSearchNoise Noise
                , [In()] CalveVio.SiriusSearchUnit unit
                , [In()] [MarshalAs(UnmanagedType.Struct)] object SigLevel);

        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LockMultiAdjust([In()] CalveVio.SiriusLockMultiAdjustMode mode);

        /// <summary>
        /// GetVariable, SetVariable and StoreVariable share the FIDistSiriusVars identifiers, and
        /// each value crosses as a VARIANT whose type depends on the chosen identifier.
        /// </summary>
        [DispId(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVariable([In()] CalveVio.FIDistSiriusVars VarID);

        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetVariable([In()] CalveVio.FIDistSiriusVars VarID
                , [In()] [MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StoreVariable([In()] CalveVio.FIDistSiriusVars VarID
                , [In()] [MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ClearEventQueue();

        [DispId(27)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void VerifyGwFunction();

        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MeasStd([In()] [MarshalAs(UnmanagedType.Struct)] object WantedSTD
                , [In()] CalveVio.SiriusSendPartDist SendPartDist
                , [In()] int Position
                , [In()] CalveVio.SiriusPosUnit PosUnit);

        /// <summary>
        /// Unlike Measure, the four times and Point are typed int, so they marshal as fixed 32-bit
        /// integers rather than VARIANTs.
        /// </summary>
        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MeasurePoint([In()] int Time0, [In()] int Time1, [In()] int Time2
                , [In()] int Time3, [In()] int Point);

        [DispId(31)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CheckLightBreak([In()] [Out()] ref CalveVio.FIStatus LightBreakStatus);

        /// <summary>
        /// A bool on a COM interface method marshals by default as a VARIANT_BOOL, where true is
        /// sent as all bits set.
        /// </summary>
        [DispId(32)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void WeakSignalCheck([In()] bool on);

        [DispId(33)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetDRSearchSector([In()] [MarshalAs(UnmanagedType.Struct)] object Start
                , [In()] [MarshalAs(UnmanagedType.Struct)] object Stop);

        /// <summary>
        /// These ref parameters carry no In or Out attributes, yet ref still marshals both ways, so
        /// Start and Stop come back holding the driver's values.
        /// </summary>
        [DispId(34)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetDRSearchSector([MarshalAs(UnmanagedType.Struct)] ref object Start
                , [MarshalAs(UnmanagedType.Struct)] ref object Stop);

        [DispId(37)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TempCompRefAmplitudeActivate(
				[In()] CalveVio.SiriusTempCompRefAmplitudeActivate Val);

        [DispId(38)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PowerControl([In()] CalveVio.SiriusPowerControlUnit unit
				, [In()] bool on);
    }
}
