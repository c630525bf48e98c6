// Interfaces and the enum of the type library that no file held. The default interfaces are written
// from their coclass's members; their IIDs are not known here. The data interfaces are only passed
// through, and none of their members is used.
namespace CalveVio
{
    using System.Runtime.InteropServices;

    public interface IFIOpticalTransmitterDrv
    {
        [DispId(2)]
        void OpttSet([In][MarshalAs(UnmanagedType.Struct)] object OPTT_baud, [In][MarshalAs(UnmanagedType.Struct)] object OPTT_stop, [In][MarshalAs(UnmanagedType.Struct)] object OPTT_pari);

        [DispId(3)]
        void OpttSend([In][MarshalAs(UnmanagedType.Struct)] object OPTT_data);

        [DispId(4)]
        void OpttRpt([In][MarshalAs(UnmanagedType.Struct)] object OPTT_repeat);

        [DispId(5)]
        void OpttWait([In][MarshalAs(UnmanagedType.Struct)] object OPTT_wait);

        [DispId(6)]
        void OpttStop();

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Capabilities();
    }

    public interface IFIIcebergDrv
    {
    }

    public interface IFIKnobsServoDrv
    {
    }

    public interface ICalrivoFIRagnaDrv
    {
    }

    public interface FIVersion
    {
    }

    public interface FIIMData
    {
    }

    public interface FIIMATSData
    {
    }

    public interface FIPSMIntbattRawdata
    {
    }

    public interface FIPSMExtbattRawdata
    {
    }

    public interface FIPSMExBatteryState
    {
    }

    public interface FIAtmosphericFactoryCalibData
    {
    }

    public interface CalrivoIMTraceBits
    {
    }

    // Only passed to SetGain with a GainLock; its values are not known here.
    public enum GainLevel
    {
    }
}
