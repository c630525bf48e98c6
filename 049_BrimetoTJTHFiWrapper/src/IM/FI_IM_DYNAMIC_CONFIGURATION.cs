using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum FI_IM_DYNAMIC_CONFIGURATION : Int32
    {
        /// <summary>
        /// The ids are grouped by product line: 1x, 2x to 4x, and 10x. Zero means unknown, and 1
        /// means invalid.
        /// </summary>
        DCFG_UNKNOWN = 0,
        DCFG_INVALID = 1,
        DCFG_X7_BASIC_V1 = 10,
        DCFG_X7_ELITE_V1 = 11,
        DCFG_X9_PROD_SERVICE_V1 = 20,       //Production and Service devices before 2020.08
        DCFG_X9_SHIPPED_V1 = 21,            //X9 devices shipped before 2020.09
        DCFG_X9_PROD_SERVICE_V2 = 22,       //X9 devices after 2020.09
        DCFG_X9_NEEDS_KEY = 30,
        DCFG_X9_BASE_V1 = 40,
        DCFG_X9_PREMIUM_V1 = 41,
        DCFG_NONE = 100,
        DCFG_RI_2 = 101,
        DCFG_RI_3_150M = 102,
        DCFG_RI_25_25M = 103,
        DCFG_RI_5_100M_150M = 104,

        // The names of the X9 plug-in (053): the three X9 configurations from before the licence
        // keys, the one that needs a key, and the two that a key gives.
        FI_IM_BRIMETO_LABELS = DCFG_X9_SHIPPED_V1,
        FI_IM_NIKON_LABELS = DCFG_X9_PROD_SERVICE_V1,
        FI_IM_SPECTRA_LABELS = DCFG_X9_PROD_SERVICE_V2,
        FI_IM_OEMONLY_LABELS = DCFG_X9_NEEDS_KEY,
        DYNAMIC_CONFIGURATION_CORE = DCFG_X9_BASE_V1,
        DYNAMIC_CONFIGURATION_PREMIUM = DCFG_X9_PREMIUM_V1,
    }
}
