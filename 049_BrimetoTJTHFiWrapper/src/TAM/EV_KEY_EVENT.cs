/*
 * Uint key event kind: down is 1, up is 2 and press is 3, and 0 has no name.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum EV_KEY_EVENT : uint
    {
        EV_KEY_EVENT_KEY_DOWN = 1,
        EV_KEY_EVENT_KEY_UP = 2,
        EV_KEY_EVENT_KEY_PRESS = 3,
    }
}
