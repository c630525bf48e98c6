/*
 * Describes the outgoing event interface of a COM angle driver. The COM object calls these methods
 * on a subscriber by DispId to report angle measurements, self-test states, tilt-offset search
 * data and the status of Set and Get operations. Values that are not plain enums or ints travel as
 * VARIANTs typed as object, so handlers must test their runtime types. The ComVisible(false)
 * delegates each mirror one event's parameter list, so managed handlers can be written against
 * them.
 */
namespace CalveVio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Flag 0x1000 is FDispatchable and InterfaceType 2 is InterfaceIsIDispatch. Calls therefore
    /// arrive through IDispatch::Invoke, and only the DispId values, not the member order, must
    /// match the source.
    /// </summary>
    [ComImport, Guid("C850CE16-731A-4ACF-9871-7EADD8ACE1D8"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface _IFIAngleDrvEvents
    {
        /// <summary>
        /// HAngle, VAngle, Handle and TrackerSignalStd arrive as VARIANTs, while the two tilts are
        /// plain ints and separate status enums cover the angle and the tilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void EvAngleMeasure([In, MarshalAs(UnmanagedType.Struct)] object HAngle, [In, MarshalAs(UnmanagedType.Struct)] object VAngle, [In] int XTilt, [In] int YTilt, [In] FIStatus AngleStatus, [In] AngleTiltStatus TiltStatus, [In, MarshalAs(UnmanagedType.Struct)] object Handle, [In, MarshalAs(UnmanagedType.Struct)] object TrackerSignalStd);
        /// <summary>
        /// Carries a status plus the X and Y offset differences and the new X and Y offsets, all
        /// four as VARIANTs.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void EvFindTiltOffsetFinished([In] FIStatus status, [In, MarshalAs(UnmanagedType.Struct)] object DiffXTiltOffset, [In, MarshalAs(UnmanagedType.Struct)] object DiffYTiltOffset, [In, MarshalAs(UnmanagedType.Struct)] object NewXTiltOffset, [In, MarshalAs(UnmanagedType.Struct)] object NewYTiltOffset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void EvGetSensorLine([In] AngleSensor Sensor, [In] AngleLine Line, [In] FIStatus status, [In, MarshalAs(UnmanagedType.Struct)] object LineData);
        /// <summary>
        /// Takes four values of the same enum type, H1, H2, V1 and V2, in positional order. A
        /// handler that swaps them compiles without error and silently mixes them up.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void EvSelfTest([In] AngleSelfTestStatus H1Status, [In] AngleSelfTestStatus H2Status, [In] AngleSelfTestStatus V1Status, [In] AngleSelfTestStatus V2Status);
        /// <summary>
        /// This event and each EvSet event carry only an FIStatus, so a subscriber learns the
        /// status but receives no data.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void EvGetSensorOffset([In] FIStatus status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void EvSetProdCollErr([In] FIStatus status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void EvSetUserCollErr([In] FIStatus status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void EvSetProdTrunnAxisErr([In] FIStatus status);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void EvSetUserTrunnAxisErr([In] FIStatus status);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void EvSetUserTrackerCollErr([In] FIStatus status);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void EvSetVerticalReferenceAngle([In] FIStatus status);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void EvSetVerticalTrackerReferenceAngle([In] FIStatus status);
        /// <summary>
        /// Unlike EvFindTiltOffsetFinished, DispId 14 passes Position, Angle and both tilts, all as
        /// VARIANTs, with no status argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void EvFindTiltOffset([In, MarshalAs(UnmanagedType.Struct)] object Position, [In, MarshalAs(UnmanagedType.Struct)] object Angle, [In, MarshalAs(UnmanagedType.Struct)] object XTilt, [In, MarshalAs(UnmanagedType.Struct)] object YTilt);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void EvSetProdTrackerCollErr([In] FIStatus status);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of any COM export; its parameter list matches
    /// EvGetSensorOffset exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvGetSensorOffsetEventHandler([In] FIStatus status);

    /// <summary>
    /// The four self-test values keep the H1, H2, V1, V2 order of EvSelfTest.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvSelfTestEventHandler([In] AngleSelfTestStatus H1Status, [In] AngleSelfTestStatus H2Status, [In] AngleSelfTestStatus V1Status, [In] AngleSelfTestStatus V2Status);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvSetProdCollErrEventHandler([In] FIStatus status);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvSetProdTrackerCollErrEventHandler([In] FIStatus status);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvSetProdTrunnAxisErrEventHandler([In] FIStatus status);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvSetUserCollErrEventHandler([In] FIStatus status);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvSetUserTrackerCollErrEventHandler([In] FIStatus status);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvSetUserTrunnAxisErrEventHandler([In] FIStatus status);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvSetVerticalReferenceAngleEventHandler([In] FIStatus status);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvSetVerticalTrackerReferenceAngleEventHandler([In] FIStatus status);
}
