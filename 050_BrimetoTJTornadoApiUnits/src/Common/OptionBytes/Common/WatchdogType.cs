/*
 * Watchdog type selection, where Hardware is 0x00 and Software is 0x01.
 */
namespace Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.Common
{
    public enum WatchdogType
    {
        Hardware = 0x00,
        Software = 0x01,
    }
}
