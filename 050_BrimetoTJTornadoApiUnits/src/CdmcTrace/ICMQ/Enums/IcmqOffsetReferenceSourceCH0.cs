/*
 * Offset reference sources for CH0; members take implicit values 0 to 3 by order.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqOffsetReferenceSourceCH0
    {
        V_ACO,
        Voltage_0_5V,
        Voltage_0_25V,
        VDC,
    }
}
