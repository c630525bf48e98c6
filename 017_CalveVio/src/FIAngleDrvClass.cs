/*
 * Exposes a COM-implemented angle driver to .NET. The class is ComImport, so the runtime forwards
 * every extern member to the COM object registered under the GUID above, and each DispId is that
 * member's dispatch number on the COM side. Callers start and stop measurement with AngleStart and
 * AngleStop. They read and write calibration values through paired Get/Set methods or through
 * GetVariable, SetVariable and StoreVariable keyed by FIAngleVars. Notifications come back through
 * the events at the end, which are bound to the source interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CalveVio;

/// <summary>
/// FIAngleDrv Class
/// </summary>
[TypeLibType((short)2)]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("CalveVio._IFIAngleDrvEvents\0\0")]
[Guid("58150C57-7639-4566-ACE8-070FA1A5DDDD")]
[ComImport]
public class FIAngleDrvClass : IFIAngleDrv, FIAngleDrv, _IFIAngleDrvEvents_Event, IDisposable
{
    /// <summary>
    /// The four times and the handle are marshalled as VARIANTs, so the COM side decides which
    /// types it accepts for them; mode is an FIAngleStartMode, which runs from idle (1) through
    /// measure and raw to the self-test modes up to 13.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AngleStart([In][MarshalAs(UnmanagedType.Struct)] object TrigTime, [In][MarshalAs(UnmanagedType.Struct)] object StartTime, [In][MarshalAs(UnmanagedType.Struct)] object StopTime, [In][MarshalAs(UnmanagedType.Struct)] object NextTime, [In] FIAngleStartMode mode, [In][MarshalAs(UnmanagedType.Struct)] object Handle);

    /// <summary>
    /// Like every extern here, this runs inside the COM object, and a failing COM result surfaces
    /// in .NET as an exception raised by the interop layer.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Restart();

    /// <summary>
    /// [In][Out] ref means the caller's int is sent in and the value written by the COM side comes
    /// back in the same variable. The int getters in this class use this pattern rather than return
    /// values, while each matching setter takes the value by value.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetProductionCollErr([In][Out] ref int HorizontalError);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProductionCollErr([In] int HorizontalError);

    /// <summary>
    /// The FIAngleNumberOfPos values equal the position counts they name (2, 4, 8, 16), so the int
    /// that crosses into COM is the count itself.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FindTiltOffset(FIAngleNumberOfPos NrOfPositions, FIAngleCheckMode CheckMode);

    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSensorLine([In] AngleSensor Sensor, [In] AngleLine Line);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProductionTrackerCollErr([In] int HorizontalError);

    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetProductionTrackerCollErr([In][Out] ref int HorizontalError);

    /// <summary>
    /// Both offsets come back in one call through the two by-reference ints, X first and Y second.
    /// </summary>
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetTiltOffset([In][Out] ref int XOffset, [In][Out] ref int YOffset);

    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AngleStop();

    /// <summary>
    /// soAxis is 0 for horizontal, 1 for vertical or 2 for both, per FIAngleSensorOffsetAxis.
    /// </summary>
    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FindSensorOffset([In] FIAngleSensorOffsetAxis soAxis);

    /// <summary>
    /// VarID is one of the FIAngleVars IDs, which run from 103 to 187 with gaps. The result is an
    /// untyped VARIANT, so the caller must cast it to whatever type the COM side holds for that ID.
    /// </summary>
    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetVariable([In] FIAngleVars VarID);

    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetVariable([In] FIAngleVars VarID, [In][MarshalAs(UnmanagedType.Struct)] object Value);

    /// <summary>
    /// Has the same shape as SetVariable, an ID plus a VARIANT value, but is a separate dispatch
    /// entry (19 against 18).
    /// </summary>
    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StoreVariable([In] FIAngleVars VarID, [In][MarshalAs(UnmanagedType.Struct)] object Value);

    /// <summary>
    /// The user collimation error has a horizontal and a vertical part, while the production
    /// collimation error methods carry only a horizontal one.
    /// </summary>
    [DispId(20)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetUserCollErr([In][Out] ref int HorizontalError, [In][Out] ref int VerticalError);

    [DispId(21)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetUserCollErr([In] int HorizontalError, [In] int VerticalError);

    [DispId(22)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetProductionTrunnAxisErr([In][Out] ref int TrunnAxisError);

    [DispId(23)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProductionTrunnAxisErr([In] int TrunnAxisError);

    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetUserTrunnAxisErr([In][Out] ref int TrunnAxisError);

    [DispId(25)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetUserTrunnAxisErr([In] int TrunnAxisError);

    [DispId(26)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetUserTrackerCollErr([In] int HorizontalError, [In] int VerticalError);

    [DispId(27)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetUserTrackerCollErr([In][Out] ref int HorizontalError, [In][Out] ref int VerticalError);

    /// <summary>
    /// The four ints go in the order XX, XY, YX, YY, the same order used by GetTiltDirectionErr and
    /// by the TiltDirectionError IDs 144 to 147 in FIAngleVars.
    /// </summary>
    [DispId(28)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetTiltDirectionErr([In] int XX, [In] int XY, [In] int YX, [In] int YY);

    [DispId(29)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetTiltDirectionErr([In][Out] ref int XX, [In][Out] ref int XY, [In][Out] ref int YX, [In][Out] ref int YY);

    [DispId(30)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetVerticalTrackerRefAngle([In] int Angle);

    [DispId(31)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetVerticalTrackerRefAngle([In][Out] ref int Angle);

    [DispId(32)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ClearEventQueue();

    [DispId(33)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetCompensationMode([In] FIAngleCompensationMode mode);

    /// <summary>
    /// Unlike the int getters, both arguments here are enum values passed by reference: an FIStatus
    /// and an FIAngleCompensationMode.
    /// </summary>
    [DispId(34)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetCompensationMode([In] ref FIStatus status, [In] ref FIAngleCompensationMode mode);

    /// <summary>
    /// One method covers both directions: FIAngleTiltDriverAction value 1 loads the driver and 2
    /// unloads it.
    /// </summary>
    [DispId(35)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LoadTiltDriver([In] FIAngleTiltDriverAction Action);

    [DispId(36)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetCUAttachedCUType([In] FIAngleCUType CUType);

    /// <summary>
    /// Horizontal and vertical accuracy are passed as separate VARIANTs.
    /// </summary>
    [DispId(38)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetAccuracy([In][MarshalAs(UnmanagedType.Struct)] object HAccuracy, [In][MarshalAs(UnmanagedType.Struct)] object VAccuracy);

    /// <summary>
    /// Has no DispId, unlike the methods above; it fulfils the IDisposable contract that the class
    /// declares.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Dispose();
    /// <summary>
    /// Adding a handler to any of these events subscribes to the _IFIAngleDrvEvents source
    /// interface through the runtime's COM connection-point support. Each event has its own
    /// delegate type.
    /// </summary>
    public virtual extern event _IFIAngleDrvEvents_EvAngleMeasureEventHandler EvAngleMeasure;
    public virtual extern event _IFIAngleDrvEvents_EvFindTiltOffsetFinishedEventHandler EvFindTiltOffsetFinished;
    public virtual extern event _IFIAngleDrvEvents_EvGetSensorLineEventHandler EvGetSensorLine;
    public virtual extern event _IFIAngleDrvEvents_EvSelfTestEventHandler EvSelfTest;
    public virtual extern event _IFIAngleDrvEvents_EvGetSensorOffsetEventHandler EvGetSensorOffset;
    public virtual extern event _IFIAngleDrvEvents_EvSetProdCollErrEventHandler EvSetProdCollErr;
    public virtual extern event _IFIAngleDrvEvents_EvSetUserCollErrEventHandler EvSetUserCollErr;
    public virtual extern event _IFIAngleDrvEvents_EvSetProdTrunnAxisErrEventHandler EvSetProdTrunnAxisErr;
    public virtual extern event _IFIAngleDrvEvents_EvSetUserTrunnAxisErrEventHandler EvSetUserTrunnAxisErr;
    public virtual extern event _IFIAngleDrvEvents_EvSetUserTrackerCollErrEventHandler EvSetUserTrackerCollErr;
    public virtual extern event _IFIAngleDrvEvents_EvSetVerticalReferenceAngleEventHandler EvSetVerticalReferenceAngle;
    public virtual extern event _IFIAngleDrvEvents_EvSetVerticalTrackerReferenceAngleEventHandler EvSetVerticalTrackerReferenceAngle;
    public virtual extern event _IFIAngleDrvEvents_EvFindTiltOffsetEventHandler EvFindTiltOffset;
    public virtual extern event _IFIAngleDrvEvents_EvSetProdTrackerCollErrEventHandler EvSetProdTrackerCollErr;
}
