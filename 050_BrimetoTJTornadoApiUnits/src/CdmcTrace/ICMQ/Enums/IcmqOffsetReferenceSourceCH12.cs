/*
 * CH12 counterpart of IcmqOffsetReferenceSourceCH0, with the same 0 to 3 values written out.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqOffsetReferenceSourceCH12
    {
        V_ACO         = 0,
        Voltage_0_5V  = 1,
        Voltage_0_25V = 2,
        VDC         = 3
    }
}
