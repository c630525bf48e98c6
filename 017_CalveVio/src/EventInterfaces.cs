// The .NET side of each outgoing event interface: the runtime reads ComEventInterface to build the
// event provider that connects these events to the object's connection point.
namespace CalveVio
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_ICalrivoFICameraDrvEvents), typeof(_ICalrivoFICameraDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICalrivoFICameraDrvEvents_Event
    {
        event _ICalrivoFICameraDrvEvents_EvImageBlockEventHandler EvImageBlock;
        event _ICalrivoFICameraDrvEvents_EvImageEventHandler EvImage;
        event _ICalrivoFICameraDrvEvents_EvSingleBlockEventHandler EvSingleBlock;
    }

    [ComEventInterface(typeof(_ICalrivoFIRagnaDrvEvents), typeof(_ICalrivoFIRagnaDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICalrivoFIRagnaDrvEvents_Event
    {
    }

    [ComEventInterface(typeof(_IDriverManagerEvents), typeof(_IDriverManagerEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDriverManagerEvents_Event
    {
        event _IDriverManagerEvents_EvSNPNetworkEventEventHandler EvSNPNetworkEvent;
        event _IDriverManagerEvents_EvSNPMessageEventHandler EvSNPMessage;
        event _IDriverManagerEvents_EvUserCmdEventHandler EvUserCmd;
        event _IDriverManagerEvents_EvErrorEventHandler EvError;
    }

    [ComEventInterface(typeof(_IFIAVRBaseDrvEvents), typeof(_IFIAVRBaseDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIAVRBaseDrvEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIAngleDrvEvents), typeof(_IFIAngleDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIAngleDrvEvents_Event
    {
        event _IFIAngleDrvEvents_EvAngleMeasureEventHandler EvAngleMeasure;
        event _IFIAngleDrvEvents_EvFindTiltOffsetFinishedEventHandler EvFindTiltOffsetFinished;
        event _IFIAngleDrvEvents_EvGetSensorLineEventHandler EvGetSensorLine;
        event _IFIAngleDrvEvents_EvSelfTestEventHandler EvSelfTest;
        event _IFIAngleDrvEvents_EvGetSensorOffsetEventHandler EvGetSensorOffset;
        event _IFIAngleDrvEvents_EvSetProdCollErrEventHandler EvSetProdCollErr;
        event _IFIAngleDrvEvents_EvSetUserCollErrEventHandler EvSetUserCollErr;
        event _IFIAngleDrvEvents_EvSetProdTrunnAxisErrEventHandler EvSetProdTrunnAxisErr;
        event _IFIAngleDrvEvents_EvSetUserTrunnAxisErrEventHandler EvSetUserTrunnAxisErr;
        event _IFIAngleDrvEvents_EvSetUserTrackerCollErrEventHandler EvSetUserTrackerCollErr;
        event _IFIAngleDrvEvents_EvSetVerticalReferenceAngleEventHandler EvSetVerticalReferenceAngle;
        event _IFIAngleDrvEvents_EvSetVerticalTrackerReferenceAngleEventHandler EvSetVerticalTrackerReferenceAngle;
        event _IFIAngleDrvEvents_EvFindTiltOffsetEventHandler EvFindTiltOffset;
        event _IFIAngleDrvEvents_EvSetProdTrackerCollErrEventHandler EvSetProdTrackerCollErr;
    }

    [ComEventInterface(typeof(_IFIAtmosphericDrvEvents), typeof(_IFIAtmosphericDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIAtmosphericDrvEvents_Event
    {
        event _IFIAtmosphericDrvEvents_EvGetStAtmosphericEventHandler EvGetStAtmospheric;
        event _IFIAtmosphericDrvEvents_EvGetExAtmosphericEventHandler EvGetExAtmospheric;
    }

    [ComEventInterface(typeof(_IFIBaseCapabilitiesEvents), typeof(_IFIBaseCapabilitiesEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIBaseCapabilitiesEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIBaseDrvEvents), typeof(_IFIBaseDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIBaseDrvEvents_Event
    {
        event _IFIBaseDrvEvents_EvErrorEventHandler EvError;
        event _IFIBaseDrvEvents_EvLongErrorEventHandler EvLongError;
        event _IFIBaseDrvEvents_EvPowerStateSetEventHandler EvPowerStateSet;
        event _IFIBaseDrvEvents_EvStoreVariableEventHandler EvStoreVariable;
        event _IFIBaseDrvEvents_EvClearErrorLogEventHandler EvClearErrorLog;
        event _IFIBaseDrvEvents_EvRawDataEventHandler EvRawData;
    }

    [ComEventInterface(typeof(_IFIDisplayDrvEvents), typeof(_IFIDisplayDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIDisplayDrvEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIDistSiriusCapabilitiesEvents), typeof(_IFIDistSiriusCapabilitiesEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIDistSiriusCapabilitiesEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIDistSiriusDrvEvents), typeof(_IFIDistSiriusDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIDistSiriusDrvEvents_Event
    {
        event _IFIDistSiriusDrvEvents_EvMeasureEventHandler EvMeasure;
        event _IFIDistSiriusDrvEvents_EvGWInPositionEventHandler EvGWInPosition;
        event _IFIDistSiriusDrvEvents_EvSHDataEventHandler EvSHData;
        event _IFIDistSiriusDrvEvents_EvAPDBreakpointEventHandler EvAPDBreakpoint;
        event _IFIDistSiriusDrvEvents_EvSearchEventHandler EvSearch;
        event _IFIDistSiriusDrvEvents_EvLaserStatusEventHandler EvLaserStatus;
        event _IFIDistSiriusDrvEvents_EvVerifyGwFunctionEventHandler EvVerifyGwFunction;
        event _IFIDistSiriusDrvEvents_EvSetTargetModeEventHandler EvSetTargetMode;
        event _IFIDistSiriusDrvEvents_EvStdMeasureEventHandler EvStdMeasure;
        event _IFIDistSiriusDrvEvents_EvDADiffMeasuredEventHandler EvDADiffMeasured;
        event _IFIDistSiriusDrvEvents_EvMeasure2EventHandler EvMeasure2;
    }

    [ComEventInterface(typeof(_IFIDistVenusCapabilitiesEvents), typeof(_IFIDistVenusCapabilitiesEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIDistVenusCapabilitiesEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIDistVenusDrvEvents), typeof(_IFIDistVenusDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIDistVenusDrvEvents_Event
    {
        event _IFIDistVenusDrvEvents_EvMeasureEventHandler EvMeasure;
        event _IFIDistVenusDrvEvents_EvSelfTestEventHandler EvSelfTest;
        event _IFIDistVenusDrvEvents_EvMeasIntIntEventHandler EvMeasIntInt;
        event _IFIDistVenusDrvEvents_EvAdjustEventHandler EvAdjust;
        event _IFIDistVenusDrvEvents_EvLaserStatusEventHandler EvLaserStatus;
        event _IFIDistVenusDrvEvents_EvGwTest2EventHandler EvGwTest2;
        event _IFIDistVenusDrvEvents_EvGwFindOffsetEventHandler EvGwFindOffset;
    }

    [ComEventInterface(typeof(_IFIHWInfoEvents), typeof(_IFIHWInfoEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIHWInfoEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIHolderPSMDrvEvents), typeof(_IFIHolderPSMDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIHolderPSMDrvEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIIMCapabilitiesEvents), typeof(_IFIIMCapabilitiesEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIIMCapabilitiesEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIIMDrvEvents), typeof(_IFIIMDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIIMDrvEvents_Event
    {
        event _IFIIMDrvEvents_EvDataEventHandler EvData;
        event _IFIIMDrvEvents_EvPositionCompleteEventHandler EvPositionComplete;
        event _IFIIMDrvEvents_EvButtonEventHandler EvButton;
        event _IFIIMDrvEvents_EvSwitchFaceEventHandler EvSwitchFace;
        event _IFIIMDrvEvents_EvCorrectionEventHandler EvCorrection;
        event _IFIIMDrvEvents_EvInstrumentBalancedEventHandler EvInstrumentBalanced;
        event _IFIIMDrvEvents_EvFindTiltOffsetFinishedEventHandler EvFindTiltOffsetFinished;
        event _IFIIMDrvEvents_EvMeasureCorrectionEventHandler EvMeasureCorrection;
        event _IFIIMDrvEvents_EvFindTiltOffsetEventHandler EvFindTiltOffset;
        event _IFIIMDrvEvents_EvStoreCorrectionEventHandler EvStoreCorrection;
        event _IFIIMDrvEvents_EvStartCorrectionEventHandler EvStartCorrection;
        event _IFIIMDrvEvents_EvWriteRadioCmdEventHandler EvWriteRadioCmd;
        event _IFIIMDrvEvents_EvSetInstrNameEventHandler EvSetInstrName;
        event _IFIIMDrvEvents_EvRunTrackerCollimationEventHandler EvRunTrackerCollimation;
        event _IFIIMDrvEvents_EvSetRadioParamEventHandler EvSetRadioParam;
        event _IFIIMDrvEvents_EvSetInstrModeEventHandler EvSetInstrMode;
        event _IFIIMDrvEvents_EvScanTrackerChannelEventHandler EvScanTrackerChannel;
        event _IFIIMDrvEvents_EvServoAngleTestDoneEventHandler EvServoAngleTestDone;
        event _IFIIMDrvEvents_EvServoMotorTestDoneEventHandler EvServoMotorTestDone;
        event _IFIIMDrvEvents_EvServoAccTestDoneEventHandler EvServoAccTestDone;
        event _IFIIMDrvEvents_EvWriteBluetoothCmdEventHandler EvWriteBluetoothCmd;
        event _IFIIMDrvEvents_EvRunTrackerCollimationWithTiltValuesEventHandler EvRunTrackerCollimationWithTiltValues;
        event _IFIIMDrvEvents_EvATSDataEventHandler EvATSData;
        event _IFIIMDrvEvents_EvScanPointEventHandler EvScanPoint;
        event _IFIIMDrvEvents_EvRadioChannelBusyWarningEventHandler EvRadioChannelBusyWarning;
        event _IFIIMDrvEvents_EvSetBluetoothModeEventHandler EvSetBluetoothMode;
        event _IFIIMDrvEvents_EvMeasureTrackerCollimationEventHandler EvMeasureTrackerCollimation;
        event _IFIIMDrvEvents_EvTargetSearchDataEventHandler EvTargetSearchData;
        event _IFIIMDrvEvents_EvAveragedTrackingEventHandler EvAveragedTracking;
        event _IFIIMDrvEvents_EvGreenPointingLaserOverheatWarningEventHandler EvGreenPointingLaserOverheatWarning;
        event _IFIIMDrvEvents_EvGreenPointingLaserOverheatProtectionEventHandler EvGreenPointingLaserOverheatProtection;
        event _IFIIMDrvEvents_EvGreenPointingLaserServiceWarningEventHandler EvGreenPointingLaserServiceWarning;
        event _IFIIMDrvEvents_EvGreenPointingLaserDataEventEventHandler EvGreenPointingLaserDataEvent;
        event _IFIIMDrvEvents_EvCalibrateGplFocusEventHandler EvCalibrateGplFocus;
        event _IFIIMDrvEvents_EvMoveSfcDistanceToGplEventHandler EvMoveSfcDistanceToGpl;
    }

    [ComEventInterface(typeof(_IFIIMTestDrvEvents), typeof(_IFIIMTestDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIIMTestDrvEvents_Event
    {
        event _IFIIMTestDrvEvents_EvRadioTraceEventHandler EvRadioTrace;
        event _IFIIMTestDrvEvents_EvUpdateVariablesR4EventHandler EvUpdateVariablesR4;
        event _IFIIMTestDrvEvents_EvUpdateVariablesR5EventHandler EvUpdateVariablesR5;
        event _IFIIMTestDrvEvents_EvGetOsStatisticsEventHandler EvGetOsStatistics;
    }

    [ComEventInterface(typeof(_IFIIcebergDrvEvents), typeof(_IFIIcebergDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIIcebergDrvEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIKnobsServoDrvEvents), typeof(_IFIKnobsServoDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIKnobsServoDrvEvents_Event
    {
        event _IFIKnobsServoDrvEvents_EvKnobdataEventHandler EvKnobdata;
    }

    [ComEventInterface(typeof(_IFIOSEDrvEvents), typeof(_IFIOSEDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIOSEDrvEvents_Event
    {
        event _IFIOSEDrvEvents_EvTraceTestEventHandler EvTraceTest;
        event _IFIOSEDrvEvents_EvEraseVariableAreaCompletedEventHandler EvEraseVariableAreaCompleted;
    }

    [ComEventInterface(typeof(_IFIOpticalTransmitterDrvEvents), typeof(_IFIOpticalTransmitterDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIOpticalTransmitterDrvEvents_Event
    {
        event _IFIOpticalTransmitterDrvEvents_EvOpttCompleteEventHandler EvOpttComplete;
    }

    [ComEventInterface(typeof(_IFIPSMBaseDrvEvents), typeof(_IFIPSMBaseDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIPSMBaseDrvEvents_Event
    {
        event _IFIPSMBaseDrvEvents_EvGetIntbattRawdataEventHandler EvGetIntbattRawdata;
        event _IFIPSMBaseDrvEvents_EvGetExtbattRawdataEventHandler EvGetExtbattRawdata;
        event _IFIPSMBaseDrvEvents_EvGetIntvbusRawdataEventHandler EvGetIntvbusRawdata;
        event _IFIPSMBaseDrvEvents_EvGetStBatteryStateEventHandler EvGetStBatteryState;
        event _IFIPSMBaseDrvEvents_EvGetExBatteryStateEventHandler EvGetExBatteryState;
        event _IFIPSMBaseDrvEvents_EvSetPowerSourceEventHandler EvSetPowerSource;
    }

    [ComEventInterface(typeof(_IFIPSMDrvEvents), typeof(_IFIPSMDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIPSMDrvEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFIPowerDrvEvents), typeof(_IFIPowerDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIPowerDrvEvents_Event
    {
        event _IFIPowerDrvEvents_EvIMPowerStatusEventEventHandler EvIMPowerStatusEvent;
        event _IFIPowerDrvEvents_EvIMPowerOffEventEventHandler EvIMPowerOffEvent;
        event _IFIPowerDrvEvents_EvIMPowerSuspendEventEventHandler EvIMPowerSuspendEvent;
        event _IFIPowerDrvEvents_EvSetStandbyTimeoutEventEventHandler EvSetStandbyTimeoutEvent;
        event _IFIPowerDrvEvents_EvIMPowerSourceEventEventHandler EvIMPowerSourceEvent;
    }

    [ComEventInterface(typeof(_IFIRodPSMDrvEvents), typeof(_IFIRodPSMDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIRodPSMDrvEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFISNPLogEvents), typeof(_IFISNPLogEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFISNPLogEvents_Event
    {
        event _IFISNPLogEvents_EvSNPMessageEventHandler EvSNPMessage;
    }

    [ComEventInterface(typeof(_IFIServoDrvEvents), typeof(_IFIServoDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIServoDrvEvents_Event
    {
        event _IFIServoDrvEvents_EvSrvPositioningCompleteEventHandler EvSrvPositioningComplete;
        event _IFIServoDrvEvents_EvSrvAimingEventHandler EvSrvAiming;
        event _IFIServoDrvEvents_EvSrvSearchCompleteEventHandler EvSrvSearchComplete;
        event _IFIServoDrvEvents_EvSrvFindVerticalCommutationAngleEventHandler EvSrvFindVerticalCommutationAngle;
        event _IFIServoDrvEvents_EvSrvFindHorizontalCommutationAngleEventHandler EvSrvFindHorizontalCommutationAngle;
        event _IFIServoDrvEvents_EvSrvFindVerticalAndHorizontalCommutationAngleEventHandler EvSrvFindVerticalAndHorizontalCommutationAngle;
        event _IFIServoDrvEvents_EvSrvRotatevertmotormomentEventHandler EvSrvRotatevertmotormoment;
        event _IFIServoDrvEvents_EvSrvRotatehormotormomentEventHandler EvSrvRotatehormotormoment;
        event _IFIServoDrvEvents_EvTrackerChannelEventHandler EvTrackerChannel;
        event _IFIServoDrvEvents_EvSrvTargetLockedEventHandler EvSrvTargetLocked;
        event _IFIServoDrvEvents_EvSrvCalibrateMotorsEventHandler EvSrvCalibrateMotors;
        event _IFIServoDrvEvents_EvSrvTargetTemporaryLostEventHandler EvSrvTargetTemporaryLost;
        event _IFIServoDrvEvents_EvSrvTargetFoundEventHandler EvSrvTargetFound;
        event _IFIServoDrvEvents_EvSrvTargetLostEventHandler EvSrvTargetLost;
        event _IFIServoDrvEvents_EvInitAccelerometersEventHandler EvInitAccelerometers;
        event _IFIServoDrvEvents_EvSrvCalibrateVerticalMotorEventHandler EvSrvCalibrateVerticalMotor;
        event _IFIServoDrvEvents_EvSrvCalibrateHorizontalMotorEventHandler EvSrvCalibrateHorizontalMotor;
    }

    [ComEventInterface(typeof(_IFIServoFocusDrvEvents), typeof(_IFIServoFocusDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIServoFocusDrvEvents_Event
    {
        event _IFIServoFocusDrvEvents_EvStepperStoppedEventHandler EvStepperStopped;
    }

    [ComEventInterface(typeof(_IFITiltDrvEvents), typeof(_IFITiltDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFITiltDrvEvents_Event
    {
        event _IFITiltDrvEvents_EvMeasureEventHandler EvMeasure;
        event _IFITiltDrvEvents_EvReadframeEventHandler EvReadframe;
    }

    [ComEventInterface(typeof(_IFITraceEvents), typeof(_IFITraceEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFITraceEvents_Event
    {
        event _IFITraceEvents_EvTraceStringEventHandler EvTraceString;
        event _IFITraceEvents_EvTraceBinaryEventHandler EvTraceBinary;
        event _IFITraceEvents_EvTraceByteEventHandler EvTraceByte;
        event _IFITraceEvents_EvTraceMiscEventHandler EvTraceMisc;
        event _IFITraceEvents_EvTraceServiceEventHandler EvTraceService;
    }

    [ComEventInterface(typeof(_IFITrackerCapabilitiesEvents), typeof(_IFITrackerCapabilitiesEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFITrackerCapabilitiesEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFITrackerDrvEvents), typeof(_IFITrackerDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFITrackerDrvEvents_Event
    {
        event _IFITrackerDrvEvents_EvScanChannelEventHandler EvScanChannel;
        event _IFITrackerDrvEvents_EvSelfTestLaserEventHandler EvSelfTestLaser;
        event _IFITrackerDrvEvents_EvAdSignalsEventHandler EvAdSignals;
        event _IFITrackerDrvEvents_EvFollowDataEventHandler EvFollowData;
        event _IFITrackerDrvEvents_EvBinaryEventHandler EvBinary;
    }

    [ComEventInterface(typeof(_IFIUpdateDrvEvents), typeof(_IFIUpdateDrvEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFIUpdateDrvEvents_Event
    {
        event _IFIUpdateDrvEvents_EvUpdateEventHandler EvUpdate;
        event _IFIUpdateDrvEvents_EvUpdateCompleteEventHandler EvUpdateComplete;
    }
}
