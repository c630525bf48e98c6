/*
 * Declares the managed view of a COM event interface that is called through IDispatch, plus
 * delegate types for handling such callbacks in managed code. A COM source raising an event
 * invokes the interface member whose DispId matches. Each Venus handler delegate takes the same
 * parameters in the same order as its interface member. The last five delegates follow the same
 * pattern for the Sirius and Base callback groups named in their prefixes.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Being dispatch-only, calls arrive by DispId rather than by slot order, so each DispId must
    /// equal the number the COM source fires; the Guid identifies this interface to COM.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("FC405EF0-790C-4C2E-A7DD-5CA58C317885"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFIDistVenusDrvEvents
    {
        /// <summary>
        /// InternalCall leaves each member without a managed body; the runtime routes the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void EvMeasure([In] VenusMeasurementStatus status, [In] int slDist, [In] short siAmp_ext);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void EvSelfTest([In] VenusSelfTestStatus status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void EvMeasIntInt([In] VenusMeasurementStatus status, [In] int slDist, [In] short siAmp_ext, [In] short siFrame, [In] int slDeviation);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void EvAdjust([In] VenusMeasurementStatus status, [In] int slDist, [In] short siAmp_ext, [In] short siFrame, [In] int slDeviation, [In] short siAmp_int, [In, MarshalAs(UnmanagedType.Struct)] object ucHighVoltage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void EvLaserStatus([In] VenusLaserPointerStatus status);
        /// <summary>
        /// The jump from DispId 5 to 213 is harmless, because dispatch looks up each number and not
        /// a position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(213)]
        void EvGwTest2([In] int ucStatus, [In] int uiDR, [In] int uiPR, [In] int ucSpeed, [In] int ucRamp, [In] int uiWidth, [In] int ucRaise, [In] int ucFall, [In] int siPlay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(214)]
        void EvGwFindOffset([In] int ucError, [In] int siPosOld, [In] int siWidthInternalPath, [In] int siDeltaOffsetInternal, [In] int ucHighVoltage);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any exported type library. This one mirrors
    /// EvAdjust argument for argument, including the VARIANT marshalling of the last parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IFIDistVenusDrvEvents_EvAdjustEventHandler([In] VenusMeasurementStatus status, [In] int slDist, [In] short siAmp_ext, [In] short siFrame, [In] int slDeviation, [In] short siAmp_int, [In, MarshalAs(UnmanagedType.Struct)] object ucHighVoltage);

    [ComVisible(false)]
    public delegate void _IFIDistVenusDrvEvents_EvGwFindOffsetEventHandler([In] int ucError, [In] int siPosOld, [In] int siWidthInternalPath, [In] int siDeltaOffsetInternal, [In] int ucHighVoltage);

    [ComVisible(false)]
    public delegate void _IFIDistVenusDrvEvents_EvGwTest2EventHandler([In] int ucStatus, [In] int uiDR, [In] int uiPR, [In] int ucSpeed, [In] int ucRamp, [In] int uiWidth, [In] int ucRaise, [In] int ucFall, [In] int siPlay);

    [ComVisible(false)]
    public delegate void _IFIDistVenusDrvEvents_EvLaserStatusEventHandler([In] VenusLaserPointerStatus status);

    [ComVisible(false)]
    public delegate void _IFIDistVenusDrvEvents_EvMeasIntIntEventHandler([In] VenusMeasurementStatus status, [In] int slDist, [In] short siAmp_ext, [In] short siFrame, [In] int slDeviation);

    [ComVisible(false)]
    public delegate void _IFIDistVenusDrvEvents_EvMeasureEventHandler([In] VenusMeasurementStatus status, [In] int slDist, [In] short siAmp_ext);

    [ComVisible(false)]
    public delegate void _IFIDistVenusDrvEvents_EvSelfTestEventHandler([In] VenusSelfTestStatus status);

    /// <summary>
    /// These take FIStatus and the Sirius and Base types, and no interface above declares their
    /// signatures.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvGWInPositionEventHandler([In] FIStatus status);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvLaserStatusEventHandler([In] bool on);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvSetTargetModeEventHandler([In] SiriusTargetModeResult result, [In] SiriusCurrentSetTargetMode currentMode);

    [ComVisible(false)]
    public delegate void _IFIBaseDrvEvents_EvClearErrorLogEventHandler([In] FIStatus status);

    /// <summary>
    /// State comes before status, so handlers must take them in that order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IFIBaseDrvEvents_EvPowerStateSetEventHandler([In] BasePowerState state, [In] FIStatus status);
}
