/*
 * Uint working mode read back: manual is 1, autolock 2 and searchlock 3, between _below at 0 and
 * _above at 4.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_GET_WORKING_MODE_MODE : uint
    {
        F_TAM_GET_WORKING_MODE_MODE_below,
        F_TAM_GET_WORKING_MODE_MODE_MANUAL,
        F_TAM_GET_WORKING_MODE_MODE_AUTOLOCK,
        F_TAM_GET_WORKING_MODE_MODE_SEARCHLOCK,
        F_TAM_GET_WORKING_MODE_MODE_above,
    }
}
