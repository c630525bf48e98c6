/*
 * Uint tracking modes 1 to 4, from any target to user-defined window only, with below at 0 and
 * above at 5.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_SET_TRACKING_MODE_MODE : uint
    {
        below,
        ANY_TARGET,
        ROD_ONLY,
        FIXED_TARGETS_ONLY,
        USER_DEFINED_WINDOW_ONLY,
        above,

    }
}
