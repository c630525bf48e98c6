/*
 * Uint key code in which only the power button, value 1, is defined.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum EV_KEY_KEYCODE : uint
    {
        EV_KEY_KEYCODE_POWER_BUTTON = 1,
    }
}
