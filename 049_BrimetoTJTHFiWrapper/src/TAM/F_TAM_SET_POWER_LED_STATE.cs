/*
 * Uint power LED state: off is 1, on 2 and blink 3, with _below at 0 and _above at 4.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_SET_POWER_LED_STATE : uint
    {
        F_TAM_SET_POWER_LED_STATE_below,
        F_TAM_SET_POWER_LED_STATE_OFF,
        F_TAM_SET_POWER_LED_STATE_ON,
        F_TAM_SET_POWER_LED_STATE_BLINK,
        F_TAM_SET_POWER_LED_STATE_above,
    }
}
