/*
 * Read protection levels, where Unlocked is 0x00 and Level_1 is 0x01.
 */
namespace Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.Common
{
    public enum ReadProtectionLevel
    {
        Unlocked = 0x00,
        Level_1 = 0x01,
    }
}
