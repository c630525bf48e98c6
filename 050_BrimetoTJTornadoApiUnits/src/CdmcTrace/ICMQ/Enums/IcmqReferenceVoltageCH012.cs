/*
 * Two reference voltage choices: VRef__2_5V is 0 and VRef__1_5V is 1.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqReferenceVoltageCH012
    {
        VRef__2_5V,
        VRef__1_5V,
    }
}
