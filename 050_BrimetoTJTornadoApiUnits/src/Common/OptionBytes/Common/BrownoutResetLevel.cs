/*
 * Brownout reset levels: Off is 0x00, and Level_1 to Level_3 match their numbers.
 */
namespace Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.Common
{
    public enum BrownoutResetLevel
    {
        Off = 0x00,
        Level_1 = 0x01,
        Level_2 = 0x02,
        Level_3 = 0x03,
    }
}
