/*
 * Uint32 single-bit values 1, 2 and 4, which can be OR-combined.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum FI_IM_DU_LUT_FLAGS : UInt32
    {
        LUT_FLAGS_PROD = 0x1,
        LUT_FLAGS_SERV = 0x2,
        LUT_FLAGS_CUST = 0x4
    }
}
