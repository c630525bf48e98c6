/*
 * Output drive modes numbered 0 to 3 by order, with NotPermitted as value 3.
 */
namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    public enum IcmqOutputDriveMode
    {
        PushPull,
        HighSideDriverMode,
        LowSideDriverMode,
        NotPermitted,
    }
}
