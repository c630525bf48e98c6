/*
 * Uint axis mode: circular is 1, linearized 2 and infinite linearized 3, with _below at 0 and
 * _above at 4.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_SET_AXIS_MODE_MODE : uint
    {
        F_TAM_SET_AXIS_MODE_MODE_below,
        F_TAM_SET_AXIS_MODE_MODE_CIRCULAR,
        F_TAM_SET_AXIS_MODE_MODE_LINEARIZED,
        F_TAM_SET_AXIS_MODE_MODE_INFINITE_LINEARIZED,
        F_TAM_SET_AXIS_MODE_MODE_above,
    }
}
