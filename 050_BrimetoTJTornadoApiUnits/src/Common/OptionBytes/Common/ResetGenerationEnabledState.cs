/*
 * Reset generation state where Enabled is 0x00, so a value of 0x01 means Disabled.
 */
namespace Brimeto.TJ.TornadoApi.Units.Common.OptionBytes.Common
{
    public enum ResetGenerationEnabledState
    {
        Enabled = 0x00,
        Disabled = 0x01,
    }
}
