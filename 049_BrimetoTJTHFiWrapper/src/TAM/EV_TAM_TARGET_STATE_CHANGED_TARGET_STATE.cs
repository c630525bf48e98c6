/*
 * Byte target lock state: 0 is unlocked and 1 is locked.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum EV_TAM_TARGET_STATE_CHANGED_TARGET_STATE : byte
    {
        EV_TAM_TARGET_STATE_CHANGED_TARGET_STATE_UNLOCKED,
        EV_TAM_TARGET_STATE_CHANGED_TARGET_STATE_LOCKED,
    }
}
