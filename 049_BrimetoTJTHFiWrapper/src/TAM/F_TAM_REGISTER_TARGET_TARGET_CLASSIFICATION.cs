/*
 * Int target classification: five kinds numbered 1 to 5, with below at 0 and above at 6.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_REGISTER_TARGET_TARGET_CLASSIFICATION : int
    {
        below,
        FIXED_TARGET_DB,
        FIXED_TARGET_TGT_SEARCH,
        MEASURABLE_FALSE_TARGET,
        NOT_MEASURABLE_FALSE_TARGET,
        EXCLUSION_AREA,
        above,

    }
}
