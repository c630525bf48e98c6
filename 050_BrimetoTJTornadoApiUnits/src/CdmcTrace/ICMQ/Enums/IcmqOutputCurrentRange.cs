/*
 * Output current ranges in rising order, implicit values 0 (5 mA) through 3 (50 mA).
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqOutputCurrentRange
    {
        Range_5_mA,
        Range_10_mA,
        Range_25_mA,
        Range_50_mA,
    }
}
