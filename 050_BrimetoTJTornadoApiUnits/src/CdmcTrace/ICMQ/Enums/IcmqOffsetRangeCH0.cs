/*
 * Offset range choices for CH0; implicit values run 0 to 3 in declaration order.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqOffsetRangeCH0
    {
        Range_x1,
        Range_x2,
        Range_x6,
        Range_x12
    }
}
