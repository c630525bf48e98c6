/*
 * The CH12 offset ranges pin the same 0 to 3 values that IcmqOffsetRangeCH0 gets implicitly.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqOffsetRangeCH12
    {
        Range_x1  = 0,
        Range_x2  = 1,
        Range_x6  = 2,
        Range_x12 = 3
    }
}
