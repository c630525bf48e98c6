/*
 * Output slew rate choices numbered 0 to 3 by order, from 12 ns to 220 ns.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqOutputSlewRate
    {
        Slewrate_12ns,
        Slewrate_25ns,
        Slewrate_80ns,
        Slewrate_220ns,
    }
}
