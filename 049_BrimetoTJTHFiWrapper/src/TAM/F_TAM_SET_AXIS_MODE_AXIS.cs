/*
 * Byte axis for setting the axis mode; only horizontal (1) lies between _below and _above.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_SET_AXIS_MODE_AXIS : byte
    {
        F_TAM_SET_AXIS_MODE_AXIS_below,
        F_TAM_SET_AXIS_MODE_AXIS_HORIZONTAL,
        F_TAM_SET_AXIS_MODE_AXIS_above,
    }
}
