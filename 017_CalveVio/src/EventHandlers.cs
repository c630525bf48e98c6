// The event handler delegates that no file of the type library import held, each written from the
// matching method of its event interface's sink helper.
namespace CalveVio
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ICalrivoFICameraDrvEvents_EvImageBlockEventHandler(FIStatus a, byte b, int c, object d);

    [ComVisible(false)]
    public delegate void _ICalrivoFICameraDrvEvents_EvImageEventHandler(FIStatus a, int b, object c, int d, object e);

    [ComVisible(false)]
    public delegate void _ICalrivoFICameraDrvEvents_EvSingleBlockEventHandler(byte a, int b, object c);

    [ComVisible(false)]
    public delegate void _IDriverManagerEvents_EvSNPNetworkEventEventHandler(SNPNetworkEventType a, object b, object c, object d, SNPMasterType e);

    [ComVisible(false)]
    public delegate void _IDriverManagerEvents_EvSNPMessageEventHandler(object a, bool b, object c, object d);

    [ComVisible(false)]
    public delegate void _IDriverManagerEvents_EvUserCmdEventHandler(object a);

    [ComVisible(false)]
    public delegate void _IDriverManagerEvents_EvErrorEventHandler(object a, object b, object c);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvAngleMeasureEventHandler(object a, object b, int c, int d, FIStatus e, AngleTiltStatus f, object g, object h);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvFindTiltOffsetFinishedEventHandler(FIStatus a, object b, object c, object d, object e);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvGetSensorLineEventHandler(AngleSensor a, AngleLine b, FIStatus c, object d);

    [ComVisible(false)]
    public delegate void _IFIAngleDrvEvents_EvFindTiltOffsetEventHandler(object a, object b, object c, object d);

    [ComVisible(false)]
    public delegate void _IFIAtmosphericDrvEvents_EvGetExAtmosphericEventHandler(short a, short b, FIAtmosphericFactoryCalibData c, object d, object e);

    [ComVisible(false)]
    public delegate void _IFIBaseDrvEvents_EvErrorEventHandler(object a);

    [ComVisible(false)]
    public delegate void _IFIBaseDrvEvents_EvLongErrorEventHandler(FINames a, object b, object c, BaseOrionGroupeError d, object e, object f);

    [ComVisible(false)]
    public delegate void _IFIBaseDrvEvents_EvStoreVariableEventHandler(FIStatus a, object b);

    [ComVisible(false)]
    public delegate void _IFIBaseDrvEvents_EvRawDataEventHandler(FINames a, int b, object c);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvMeasureEventHandler(SiriusMeasurementStatus status, object data1, short count1, object data2, object data3, short count2);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvSHDataEventHandler(object data1, object data2, int value1, int value2, int value3, int value4);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvAPDBreakpointEventHandler(FIStatus status, object data1, short count, object data2);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvSearchEventHandler(SiriusMeasurementStatus status, SiriusSearchUnit unit, object data1, object data2);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvVerifyGwFunctionEventHandler(FIStatus status, object data);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvStdMeasureEventHandler(SiriusStdMeasureStatus status, object data1, object data2, object data3);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvDADiffMeasuredEventHandler(FIStatus status, object data1, object data2, int value);

    [ComVisible(false)]
    public delegate void _IFIDistSiriusDrvEvents_EvMeasure2EventHandler(SiriusMeasurementStatus status, object data1, short count1, object data2, object data3, short count2, object data4, object data5);

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvCorrectionEventHandler(FIStatus param0, IMCorrectionReason param1, object param2, object param3, object param4);

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvMeasureCorrectionEventHandler(FIStatus param0, FIIMCorrFace param1, object param2);

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvFindTiltOffsetEventHandler(object param0, object param1, int param2, int param3);

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvWriteRadioCmdEventHandler(FIStatus param0, object param1);

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvScanTrackerChannelEventHandler(FIStatus param0, object param1);

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvServoAccTestDoneEventHandler(FIStatus param0, object param1, object param2, int param3, int param4, int param5, int param6);

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvWriteBluetoothCmdEventHandler(FIStatus param0, object param1);

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvScanPointEventHandler(FIStatus param0, object param1);

    [ComVisible(false)]
    public delegate void _IFIIMTestDrvEvents_EvRadioTraceEventHandler(object a, object b, object c);

    [ComVisible(false)]
    public delegate void _IFIKnobsServoDrvEvents_EvKnobdataEventHandler(object hAngle, object vAngle);

    [ComVisible(false)]
    public delegate void _IFIOSEDrvEvents_EvTraceTestEventHandler(object a, object b);

    [ComVisible(false)]
    public delegate void _IFIPSMBaseDrvEvents_EvGetIntvbusRawdataEventHandler(object a, object b, object c);

    [ComVisible(false)]
    public delegate void _IFIPSMBaseDrvEvents_EvGetStBatteryStateEventHandler(PSMPowerSource a, PSMBatteryStatus b, object c, object d, PSMBatteryStatus e, object f, object g);

    [ComVisible(false)]
    public delegate void _IFIPowerDrvEvents_EvIMPowerStatusEventEventHandler(PSMPowerSource enmPowerSource, PSMBatteryStatus enmBatteryStatus, object vPercentage, object vLifeTime, PSMBatteryStatus enmBackupBatteryStatus, object vBackupBatteryPercentage, object vBackupBatteryLifeTime);

    [ComVisible(false)]
    public delegate void _IFIPowerDrvEvents_EvSetStandbyTimeoutEventEventHandler(FIStatus enmStatus, object vTimeout);

    [ComVisible(false)]
    public delegate void _IFISNPLogEvents_EvSNPMessageEventHandler(object a);

    [ComVisible(false)]
    public delegate void _IFIServoDrvEvents_EvTrackerChannelEventHandler(FIStatus a, object b);

    [ComVisible(false)]
    public delegate void _IFIServoFocusDrvEvents_EvStepperStoppedEventHandler(ServoFocusStpStoppedStatus status, object data, short code);

    [ComVisible(false)]
    public delegate void _IFITiltDrvEvents_EvMeasureEventHandler(TiltMeasureStatus a, int b, int c, object d, object e);

    [ComVisible(false)]
    public delegate void _IFITiltDrvEvents_EvReadframeEventHandler(object a);

    [ComVisible(false)]
    public delegate void _IFITraceEvents_EvTraceStringEventHandler(FINames a, object b);

    [ComVisible(false)]
    public delegate void _IFITraceEvents_EvTraceBinaryEventHandler(FINames a, object b);

    [ComVisible(false)]
    public delegate void _IFITraceEvents_EvTraceByteEventHandler(FINames a, object b);

    [ComVisible(false)]
    public delegate void _IFITraceEvents_EvTraceMiscEventHandler(FINames a, object b, object c, object d);

    [ComVisible(false)]
    public delegate void _IFITraceEvents_EvTraceServiceEventHandler(FINames a, object b, object c);

    [ComVisible(false)]
    public delegate void _IFITrackerDrvEvents_EvScanChannelEventHandler(CalveVio.FIStatus a, object b);

    [ComVisible(false)]
    public delegate void _IFITrackerDrvEvents_EvSelfTestLaserEventHandler(CalveVio.FIStatus a, object b, object c, object d, object e, object f, object g, object h, object i, object j);

    [ComVisible(false)]
    public delegate void _IFITrackerDrvEvents_EvFollowDataEventHandler(object a, object b, object c, object d, object e, object f);

    [ComVisible(false)]
    public delegate void _IFITrackerDrvEvents_EvBinaryEventHandler(object a);
}
