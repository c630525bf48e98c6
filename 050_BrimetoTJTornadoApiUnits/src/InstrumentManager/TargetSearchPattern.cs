/*
 * Search pattern byte codes: WideViewOnly is 0x00, SmallViewOnly is 0x01 and Both is 0x02.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    public enum TargetSearchPattern : byte
    {
        WideViewOnly = 0x00,
        SmallViewOnly = 0x01,
        Both = 0x02
    }
}
