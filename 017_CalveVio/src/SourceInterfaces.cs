// Outgoing event interfaces that no file held: the IID is the one each event provider looks up, the
// members are the methods of each sink helper. Their DispIds are not known here.
namespace CalveVio
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("A4FCA7D2-0657-4F59-919A-800E4A5C94A6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICalrivoFIRagnaDrvEvents
    {
    }

    [ComImport, Guid("3F2CFA96-5CF7-4CD4-925F-1F36F30FFFE7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDriverManagerEvents
    {
        void EvSNPNetworkEvent(SNPNetworkEventType a, object b, object c, object d, SNPMasterType e);
        void EvSNPMessage(object a, bool b, object c, object d);
        void EvUserCmd(object a);
        void EvError(object a, object b, object c);
    }

    [ComImport, Guid("A56B6798-A1AA-4B30-BF16-96F7B0C4F4A5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIAVRBaseDrvEvents
    {
    }

    [ComImport, Guid("BBEB4248-4171-486B-9F45-1FEFF80F204F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIBaseCapabilitiesEvents
    {
    }

    [ComImport, Guid("F5230255-7C33-4234-9C95-B3DAE69792EF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIBaseDrvEvents
    {
        void EvError(object a);
        void EvLongError(FINames a, object b, object c, BaseOrionGroupeError d, object e, object f);
        void EvPowerStateSet(BasePowerState a, FIStatus b);
        void EvStoreVariable(FIStatus a, object b);
        void EvClearErrorLog(FIStatus a);
        void EvRawData(FINames a, int b, object c);
    }

    [ComImport, Guid("607F92A4-C175-45B1-A7C4-C220265AF048"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIDisplayDrvEvents
    {
    }

    [ComImport, Guid("925CDB6D-FB26-4217-B2C7-4F0D44314730"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIDistSiriusCapabilitiesEvents
    {
    }

    [ComImport, Guid("1202F6D5-3CA8-40CA-A506-9EBD45A41C66"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIDistSiriusDrvEvents
    {
        void EvMeasure(SiriusMeasurementStatus status, object data1, short count1, object data2, object data3, short count2);
        void EvGWInPosition(FIStatus status);
        void EvSHData(object data1, object data2, int value1, int value2, int value3, int value4);
        void EvAPDBreakpoint(FIStatus status, object data1, short count, object data2);
        void EvSearch(SiriusMeasurementStatus status, SiriusSearchUnit unit, object data1, object data2);
        void EvLaserStatus(bool laserOn);
        void EvVerifyGwFunction(FIStatus status, object data);
        void EvSetTargetMode(SiriusTargetModeResult result, SiriusCurrentSetTargetMode currentMode);
        void EvStdMeasure(SiriusStdMeasureStatus status, object data1, object data2, object data3);
        void EvDADiffMeasured(FIStatus status, object data1, object data2, int value);
        void EvMeasure2(SiriusMeasurementStatus status, object data1, short count1, object data2, object data3, short count2, object data4, object data5);
    }

    [ComImport, Guid("9281862A-2D55-4754-BD52-130C39D309AA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIDistVenusCapabilitiesEvents
    {
    }

    [ComImport, Guid("8BB9EE6D-3170-492B-8C36-F8857E5EB944"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIHWInfoEvents
    {
    }

    [ComImport, Guid("E62D59CD-2F51-4D64-B57E-E7D082DBEEE3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIHolderPSMDrvEvents
    {
    }

    [ComImport, Guid("1EBBC4F2-0865-4C7F-8FB4-04C574ABEFC3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIIMCapabilitiesEvents
    {
    }

    [ComImport, Guid("F0658BB8-F2DA-4D87-A210-2FFAF6DDE923"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIIcebergDrvEvents
    {
    }

    [ComImport, Guid("71C5346F-E066-4DB1-AB74-04AD64601AF3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIKnobsServoDrvEvents
    {
        void EvKnobdata(object hAngle, object vAngle);
    }

    [ComImport, Guid("EE37D801-D0F2-4FE8-A544-58AB4AA7DC1A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIPSMDrvEvents
    {
    }

    [ComImport, Guid("6E743FF5-2D29-4561-9FC0-86D70748B54D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFIRodPSMDrvEvents
    {
    }

    [ComImport, Guid("2B796A65-D2A3-48F9-B1CB-807D00D8EE5D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFITraceEvents
    {
        void EvTraceString(FINames a, object b);
        void EvTraceBinary(FINames a, object b);
        void EvTraceByte(FINames a, object b);
        void EvTraceMisc(FINames a, object b, object c, object d);
        void EvTraceService(FINames a, object b, object c);
    }

    [ComImport, Guid("9417255F-69F8-41BA-AC3C-805261C9BABC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFITrackerCapabilitiesEvents
    {
    }

    [ComImport, Guid("359D2591-E391-4BCF-8158-E2FC133D83CF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFITrackerDrvEvents
    {
        void EvScanChannel(CalveVio.FIStatus a, object b);
        void EvSelfTestLaser(CalveVio.FIStatus a, object b, object c, object d, object e, object f, object g, object h, object i, object j);
        void EvAdSignals(short a, short b, short c, short d, short e, short f, short g, short h, short i, short j, short k, short l, short m);
        void EvFollowData(object a, object b, object c, object d, object e, object f);
        void EvBinary(object a);
    }
}
