/*
 * Status light modes counted from Off = 0x01, ending at OnWhenUnlocked = 7.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    public enum StatusLightMode
    {
        Off = 0x01,
        On,
        Slow,
        Fast,
        FastWhenLocked,
        OnWhenLocked,
        OnWhenUnlocked,
    }
}
