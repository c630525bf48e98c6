/*
 * Byte axis for movement parameters: horizontal is 1, vertical 2 and both 3, the same numbers that
 * F_TAM_POSITION_H_V_AXIS uses.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_SET_MOVEMENT_PARAMS_AXIS : byte
    {
        F_TAM_SET_MOVEMENT_PARAMS_AXIS_HORIZONTAL = 1,
        F_TAM_SET_MOVEMENT_PARAMS_AXIS_VERTICAL = 2,
        F_TAM_SET_MOVEMENT_PARAMS_AXIS_BOTH = 3,
    }
}
