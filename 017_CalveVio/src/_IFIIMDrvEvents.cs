/*
 * Declares the dispatch-only COM event interface through which a driver component reports finished
 * operations, status changes and streamed data back to managed code. Each method is an event that
 * the component raises by calling IDispatch::Invoke with the method's DispId, so the DispId
 * decides which method runs, not the method name or its position in the interface. Most events
 * pass an FIStatus first, followed by result values such as collimation errors, tilt values, servo
 * test figures or laser runtimes. Parameters marked MarshalAs(UnmanagedType.Struct) arrive as
 * VARIANTs and appear here as object, so a receiver must check and cast their runtime type before
 * use. Each delegate type in the neighbouring files copies one of these signatures, so keep the
 * two in step when a parameter list changes.
 */
namespace CalveVio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ComImport together with the Guid binds this declaration to an existing COM interface instead
    /// of defining a new one, so the Guid must stay identical to the component's interface
    /// identifier for the binding to hold. InterfaceIsIDispatch means calls come through IDispatch
    /// and never through a vtable, so members can be reordered freely but DispIds must not change.
    /// The decimal DispId(20) and DispId(30) are the same values as the 0x14 and 0x1e in their doc
    /// comments. Every parameter is [In], so values assigned to them inside an implementation are
    /// not passed back to the caller.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("AD7D4F20-68F5-4580-96C1-98FD67F75911")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFIIMDrvEvents
    {
        /// <dispid>0x00000001</dispid>
        [DispId(1)]
        void EvData([In, MarshalAs(UnmanagedType.Interface)] FIIMData data);

        /// <dispid>0x00000002</dispid>
        [DispId(2)]
        void EvPositionComplete([In] FIStatus status);

        /// <dispid>0x00000003</dispid>
        [DispId(3)]
        void EvButton([In] IMButtons button, [In] IMButtonState state);

        /// <dispid>0x00000004</dispid>
        [DispId(4)]
        void EvSwitchFace([In] FIStatus status);

        /// <dispid>0x00000005</dispid>
        [DispId(5)]
        void EvCorrection([In] FIStatus status, [In] IMCorrectionReason Reason, [In, MarshalAs(UnmanagedType.Struct)] object NewHorCollErr, [In, MarshalAs(UnmanagedType.Struct)] object NewVertCollErr, [In, MarshalAs(UnmanagedType.Struct)] object NewTrunnionErr);

        /// <dispid>0x00000006</dispid>
        [DispId(6)]
        void EvInstrumentBalanced([In] FIStatus status, [In] IMBalancedReason Reason);

        /// <dispid>0x00000007</dispid>
        [DispId(7)]
        void EvFindTiltOffsetFinished([In] FIStatus status);

        /// <dispid>0x00000008</dispid>
        [DispId(8)]
        void EvMeasureCorrection([In] FIStatus status, [In] FIIMCorrFace Face, [In, MarshalAs(UnmanagedType.Struct)] object Distance);

        /// <dispid>0x00000009</dispid>
        [DispId(9)]
        void EvFindTiltOffset([In, MarshalAs(UnmanagedType.Struct)] object Pos, [In, MarshalAs(UnmanagedType.Struct)] object Angle, [In] int XTilt, [In] int YTilt);

        /// <dispid>0x0000000a</dispid>
        [DispId(10)]
        void EvStoreCorrection([In] FIStatus status);

        /// <dispid>0x0000000b</dispid>
        [DispId(11)]
        void EvStartCorrection([In] FIStatus status, [In] int CurHCollErr, [In] int CurVCollErr, [In] int CurTrunnionErr);

        /// <dispid>0x0000000c</dispid>
        [DispId(12)]
        void EvWriteRadioCmd([In] FIStatus status, [In, MarshalAs(UnmanagedType.Struct)] object ResultStr);

        /// <dispid>0x0000000d</dispid>
        [DispId(13)]
        void EvSetInstrName([In] FIStatus status);

        /// <dispid>0x0000000e</dispid>
        [DispId(14)]
        void EvRunTrackerCollimation([In] FIStatus status);

        /// <dispid>0x0000000f</dispid>
        [DispId(15)]
        void EvSetRadioParam([In] FIStatus status);

        /// <dispid>0x00000010</dispid>
        [DispId(0x10)]
        void EvSetInstrMode([In] FIStatus status);

        /// <dispid>0x00000011</dispid>
        [DispId(0x11)]
        void EvScanTrackerChannel([In] FIStatus status, [In, MarshalAs(UnmanagedType.Struct)] object Channel);

        /// <dispid>0x00000012</dispid>
        [DispId(0x12)]
        void EvServoAngleTestDone([In] FIStatus status, [In] int vVariance, [In] int hVariance);

        /// <dispid>0x00000013</dispid>
        [DispId(0x13)]
        void EvServoMotorTestDone([In] FIStatus status, [In] int vAmplitude, [In] int vPhase, [In] int hAmplitude, [In] int hPhase);

        /// <dispid>0x00000014</dispid>
        [DispId(20)]
        void EvServoAccTestDone([In] FIStatus status, [In, MarshalAs(UnmanagedType.Struct)] object VarAcc1, [In, MarshalAs(UnmanagedType.Struct)] object VarAcc2, [In] int MeanAcc1, [In] int MeanAcc2, [In] int CalAcc1, [In] int CalAcc2);

        /// <dispid>0x00000015</dispid>
        [DispId(0x15)]
        void EvWriteBluetoothCmd([In] FIStatus status, [In, MarshalAs(UnmanagedType.Struct)] object ResultStr);

        /// <dispid>0x00000016</dispid>
        [DispId(0x16)]
        void EvRunTrackerCollimationWithTiltValues([In] FIStatus status, [In] int tiltX, [In] int tiltY);

        /// <dispid>0x00000017</dispid>
        [DispId(0x17)]
        void EvATSData([In, MarshalAs(UnmanagedType.Interface)] FIIMATSData atsData);

        /// <dispid>0x00000018</dispid>
        [DispId(0x18)]
        void EvScanPoint([In] FIStatus status, [In, MarshalAs(UnmanagedType.Struct)] object ScanPoints);

        /// <dispid>0x00000019</dispid>
        [DispId(0x19)]
        void EvRadioChannelBusyWarning([In] FIStatus status);

        /// <dispid>0x0000001a</dispid>
        [DispId(0x1a)]
        void EvSetBluetoothMode([In] FIStatus status);

        /// <dispid>0x0000001b</dispid>
        [DispId(0x1b)]
        void EvMeasureTrackerCollimation([In] FIStatus status, [In] IMMeasureTrackerCollimationReason Reason, [In] int NewHorCollErr, [In] int NewVertCollErr, [In] int Dist, [In] IMMeasureTrackerCollimationDistRange distRange);

        /// <dispid>0x0000001c</dispid>
        [DispId(0x1c)]
        void EvTargetSearchData([In] FIStatus status, [In] int horizontalAngle, [In] int verticalAngle, [In] int exp);

        /// <dispid>0x0000001d</dispid>
        [DispId(0x1d)]
        void EvAveragedTracking([In] FIStatus status, [In] int averagedSamples);

        /// <dispid>0x0000001e</dispid>
        [DispId(30)]
        void EvGreenPointingLaserOverheatWarning([In] FIStatus status);

        /// <dispid>0x0000001f</dispid>
        [DispId(0x1f)]
        void EvGreenPointingLaserOverheatProtection([In] FIStatus status);

        /// <dispid>0x00000020</dispid>
        [DispId(0x20)]
        void EvGreenPointingLaserServiceWarning([In] FIStatus status, [In] int lowPowerRuntime, [In] int highPowerRuntime);

        /// <dispid>0x00000021</dispid>
        [DispId(0x21)]
        void EvGreenPointingLaserDataEvent([In] FIStatus status, [In] int Temperature);

        /// <dispid>0x00000022</dispid>
        [DispId(0x22)]
        void EvCalibrateGplFocus([In] FIStatus status, [In] int Distance);

        /// <dispid>0x00000023</dispid>
        [DispId(0x23)]
        void EvMoveSfcDistanceToGpl([In] FIStatus status);
    }
}
