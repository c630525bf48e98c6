/*
 * Idle data rates as bytes, starting at 0x01 for Off, so Rate_20Hz is 0x07.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    public enum IdleDataRate : byte
    {
        Off = 0x01,
        Rate_0_5Hz,
        Rate_1Hz,
        Rate_3Hz,
        Rate_5Hz,
        Rate_10Hz,
        Rate_20Hz
    }
}
