/*
 * Byte axis selector: horizontal is 1, vertical 2 and both 3, so BOTH equals HORIZONTAL |
 * VERTICAL. The two alias names take the values 1 and 2.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_POSITION_H_V_AXIS : byte
    {
        F_TAM_POSITION_H_V_AXIS_HORIZONTAL = 1,
        F_TAM_POSITION_H_V_AXIS_VERTICAL = 2,
        F_TAM_POSITION_H_V_AXIS_BOTH = 3,

        // The names the production library (041) uses.
        F_TAM_POSITION_H_AXIS = F_TAM_POSITION_H_V_AXIS_HORIZONTAL,
        F_TAM_POSITION_V_AXIS = F_TAM_POSITION_H_V_AXIS_VERTICAL,
    }
}
