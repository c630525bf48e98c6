// Each coclass's own interface, as a type library import declares it: its default interface and its
// events, under the default interface's IID. Where that IID is not known here, a plain interface.
namespace CalveVio
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("BAEA9C0A-B1C5-4FC0-904D-B12AABE68FF2"), CoClass(typeof(CalrivoFICameraDrvClass))]
    public interface CalrivoFICameraDrv : ICalrivoFICameraDrv, _ICalrivoFICameraDrvEvents_Event
    {
    }

    public interface CalrivoFIRagnaDrv : ICalrivoFIRagnaDrv, _ICalrivoFIRagnaDrvEvents_Event
    {
    }

    [ComImport, Guid("921D96C0-C255-4746-8CAB-5BAD6AB28D4D"), CoClass(typeof(CalrivoIMSupportFlagsClass))]
    public interface CalrivoIMSupportFlags : ICalrivoIMSupportFlags
    {
    }

    [ComImport, Guid("06871413-7ABB-4CAC-8AB9-A7821CBA9130"), CoClass(typeof(CalrivoLinkLayerConfigClass))]
    public interface CalrivoLinkLayerConfig : ICalrivoLinkLayerConfig
    {
    }

    [ComImport, Guid("5B739EBA-4C38-4CA4-A5D0-1BA4248B6E80"), CoClass(typeof(DriverManagerClass))]
    public interface DriverManager : IDriverManager, _IDriverManagerEvents_Event
    {
    }

    [ComImport, Guid("4C7C9220-628C-47A0-8736-79103C84101C"), CoClass(typeof(FIAVRBaseDrvClass))]
    public interface FIAVRBaseDrv : IFIAVRBaseDrv, _IFIAVRBaseDrvEvents_Event
    {
    }

    [ComImport, Guid("BACA8C82-EFD4-42BB-8AE6-20F19C07785A"), CoClass(typeof(FIAngleDrvClass))]
    public interface FIAngleDrv : IFIAngleDrv, _IFIAngleDrvEvents_Event
    {
    }

    [ComImport, Guid("55487F6B-A09C-4C07-95AF-173233BF709E"), CoClass(typeof(FIAtmosphericDrvClass))]
    public interface FIAtmosphericDrv : IFIAtmosphericDrv, _IFIAtmosphericDrvEvents_Event
    {
    }

    [ComImport, Guid("CAE4424A-80FB-41A8-BAEF-811D3F822FDF"), CoClass(typeof(FIBaseDrvClass))]
    public interface FIBaseDrv : IFIBaseDrv, _IFIBaseDrvEvents_Event
    {
    }

    [ComImport, Guid("BAE2A1AF-2013-4B42-AA95-242150667610"), CoClass(typeof(FIDisplayDrvClass))]
    public interface FIDisplayDrv : IFIDisplayDrv, _IFIDisplayDrvEvents_Event
    {
    }

    [ComImport, Guid("EF7A338D-5292-467C-9BB0-5093405AA497"), CoClass(typeof(FIDistSiriusDrvClass))]
    public interface FIDistSiriusDrv : IFIDistSiriusDrv, _IFIDistSiriusDrvEvents_Event
    {
    }

    [ComImport, Guid("C1AC654E-DB3C-4732-BC3B-ED76426FDE87"), CoClass(typeof(FIDistVenusDrvClass))]
    public interface FIDistVenusDrv : IFIDistVenusDrv, _IFIDistVenusDrvEvents_Event
    {
    }

    [ComImport, Guid("0D19E233-1FF6-4BBD-A581-4EADBB3B8D1D"), CoClass(typeof(FIHolderPSMDrvClass))]
    public interface FIHolderPSMDrv : IFIHolderPSMDrv, _IFIHolderPSMDrvEvents_Event
    {
    }

    [ComImport, Guid("EFB54305-293A-43DA-8C91-50080EE498B9"), CoClass(typeof(FIIMCapabilitiesClass))]
    public interface FIIMCapabilities : IFIIMCapabilities, _IFIIMCapabilitiesEvents_Event
    {
    }

    [ComImport, Guid("1745FFAD-2550-4E2E-82B8-B630F94FF72D"), CoClass(typeof(FIIMDrvClass))]
    public interface FIIMDrv : IFIIMDrv, _IFIIMDrvEvents_Event
    {
    }

    [ComImport, Guid("E94708D9-67A5-47E9-B8E3-1B126729984F"), CoClass(typeof(FIIMLocalDisplayClass))]
    public interface FIIMLocalDisplay : IFIIMLocalDisplay
    {
    }

    [ComImport, Guid("4333F976-2C2A-46ED-919A-39A2A7C8B00C"), CoClass(typeof(FIIMLockableTargetClass))]
    public interface FIIMLockableTarget : IFIIMLockableTarget
    {
    }

    [ComImport, Guid("19D9D96C-061D-4E53-A8A8-0A8CDB863546"), CoClass(typeof(FIIMSearchLockClass))]
    public interface FIIMSearchLock : IFIIMSearchLock
    {
    }

    [ComImport, Guid("70A293DE-F8F2-4D6D-9B84-F977438123EA"), CoClass(typeof(FIIMSearchSpeedClass))]
    public interface FIIMSearchSpeed : IFIIMSearchSpeed
    {
    }

    [ComImport, Guid("186A5835-0E0E-4CDF-A591-FC8F73BF3FEE"), CoClass(typeof(FIIMTargetClass))]
    public interface FIIMTarget : IFIIMTarget
    {
    }

    [ComImport, Guid("BA7A8079-4940-40C7-8BCC-912E01FFF6BD"), CoClass(typeof(FIIMTestDrvClass))]
    public interface FIIMTestDrv : IFIIMTestDrv, _IFIIMTestDrvEvents_Event
    {
    }

    public interface FIIcebergDrv : IFIIcebergDrv, _IFIIcebergDrvEvents_Event
    {
    }

    public interface FIKnobsServoDrv : IFIKnobsServoDrv, _IFIKnobsServoDrvEvents_Event
    {
    }

    public interface FIOpticalTransmitterDrv : IFIOpticalTransmitterDrv, _IFIOpticalTransmitterDrvEvents_Event
    {
    }

    [ComImport, Guid("0431CD49-B936-4B9A-851E-D632721F3F02"), CoClass(typeof(FIPSMBaseDrvClass))]
    public interface FIPSMBaseDrv : IFIPSMBaseDrv, _IFIPSMBaseDrvEvents_Event
    {
    }

    [ComImport, Guid("99B445A3-907D-47FD-9A42-03DF97A71EFF"), CoClass(typeof(FIPSMDrvClass))]
    public interface FIPSMDrv : IFIPSMDrv, _IFIPSMDrvEvents_Event
    {
    }

    [ComImport, Guid("2972F9C0-D9C8-422D-823B-3B56A0618AA5"), CoClass(typeof(FIPowerDrvClass))]
    public interface FIPowerDrv : IFIPowerDrv, _IFIPowerDrvEvents_Event
    {
    }

    [ComImport, Guid("3F6D9E34-7919-4A1A-8610-F0226D197C48"), CoClass(typeof(FIRodPSMDrvClass))]
    public interface FIRodPSMDrv : IFIRodPSMDrv, _IFIRodPSMDrvEvents_Event
    {
    }

    [ComImport, Guid("B44B3DAE-2112-4D3C-A504-8F6C6383F7E1"), CoClass(typeof(FISNPLogClass))]
    public interface FISNPLog : IFISNPLog, _IFISNPLogEvents_Event
    {
    }

    [ComImport, Guid("3965A045-90B7-4649-A03D-67971FEE320F"), CoClass(typeof(FIServoFocusDrvClass))]
    public interface FIServoFocusDrv : IFIServoFocusDrv, _IFIServoFocusDrvEvents_Event
    {
    }

    [ComImport, Guid("15DEE5E9-4923-44D6-AB19-2D31E5A7545E"), CoClass(typeof(FITelescopeLightDrvClass))]
    public interface FITelescopeLightDrv : IFITelescopeLightDrv
    {
    }

    [ComImport, Guid("4D0785BB-1A56-4EA2-886A-E30C6159A83A"), CoClass(typeof(FITiltDrvClass))]
    public interface FITiltDrv : IFITiltDrv, _IFITiltDrvEvents_Event
    {
    }

    [ComImport, Guid("06324026-5760-4941-A62E-1BADBE37C641"), CoClass(typeof(FITraceClass))]
    public interface FITrace : IFITrace, _IFITraceEvents_Event
    {
    }

    [ComImport, Guid("2D013190-F415-48EC-A965-AE7B5B666298"), CoClass(typeof(FITrackerDrvClass))]
    public interface FITrackerDrv : IFITrackerDrv, _IFITrackerDrvEvents_Event
    {
    }
}
