/*
 * Byte axis codes between 0 and 4, where BOTH (3) equals HZ|V.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum FI_IM_AXIS : Byte
    {
        F_TAM_AXIS_below = 0,
        F_TAM_AXIS_HZ = 1,
        F_TAM_AXIS_V = 2,
        F_TAM_AXIS_BOTH = 3,
        F_TAM_AXIS_above = 4
    }
}
