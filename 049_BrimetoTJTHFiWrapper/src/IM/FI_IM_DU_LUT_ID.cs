/*
 * Byte table IDs: 0–1 and 10–11 pair PROD with CUST, and 100–101 are DYN.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum FI_IM_DU_LUT_ID : Byte
    {
        LUT_C_PROD = 0,
        LUT_C_CUST = 1,
        LUT_I_PROD = 10,
        LUT_I_CUST = 11,
        LUT_C_DYN = 100,
        LUT_I_DYN = 101,
    }
}
