/*
 * Watchdog freeze option, where Freeze is 0x00 and Active is 0x01.
 */
namespace Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.Common
{
    public enum WatchdogFreezeOption
    {
        Freeze = 0x00,
        Active = 0x01,
    }
}
