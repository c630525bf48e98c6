/*
 * Test mode functions with implicit values where EMODE_n has value n.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqTestModeFunctions
    {
        EMODE_0,
        EMODE_1,
        EMODE_2,
        EMODE_3,
    }
}
