/*
 * Ushort function IDs for the HTL module, numbered without gaps from 200 (status LED update) to
 * 211 (bandgap measurement).
 */
using System;

namespace Brimeto.TJ.THFiWrapper.HTL
{
    public enum FUNCID_FI_HTL : UInt16
    {
        F_STATUS_LED_UPDATE = 200,
        F_ENABLE_MODE = 201,
        F_ENABLE_LEDPOWER = 202,
        F_MEASURE28V = 203,
        F_MEASURE4V7 = 204,
        F_MEASURE3V3 = 205,
        F_MEASURE_TEMP = 206,
        F_TESTMODE_ENABLE = 207,
        F_UPDATEPLLENGTH = 208,
        F_UPDATEERRORSTATUS = 209,
        F_ENABLESOFTSECURITY = 210,

        F_MEASURE_BANDGAP = 211
    }
}
