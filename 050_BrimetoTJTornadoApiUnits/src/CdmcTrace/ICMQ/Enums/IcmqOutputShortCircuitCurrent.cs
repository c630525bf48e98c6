/*
 * Short-circuit current limits with implicit values 0 (2 mA) to 3 (100 mA).
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqOutputShortCircuitCurrent
    {
        Current_2mA,
        Current_8mA,
        Current_40mA,
        Current_100mA,
    }
}
