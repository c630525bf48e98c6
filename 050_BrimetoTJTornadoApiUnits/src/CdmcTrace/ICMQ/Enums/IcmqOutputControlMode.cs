/*
 * Output control modes numbered 0 to 3 by order, with NotPermitted holding the last value, 3.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqOutputControlMode
    {
        SineCosineSquareControl,
        SumControl,
        ConstantCurrentSource,
        NotPermitted,
    }
}
