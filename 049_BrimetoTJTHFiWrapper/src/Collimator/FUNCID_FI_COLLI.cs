using System;

namespace Brimeto.TJ.THFiWrapper.Collimator
{
    /*
    Comment:
    We recommend to avoid use of defines instead of enums as long as the code part is not forced to be defined
    as C compatible. The definitions more simply could be casted to enum. The common problem always has been within this list
    only... In the C# code of PS100 this list was converted into an enum... too simple to be forgotten. */
    /**
     * \brief Public function IDs for COLLI
     *
     * \anchor FUNCID_FI_COLLI
     * @{@}
     */
    public enum FUNCID_FI_COLLI : UInt16
    {
        /// <summary>
        /// These are wire ids for the collimator, and their values are not sequential, so a new
        /// entry needs an explicitly chosen value.
        /// </summary>
        F_MEASURE = 200,
        F_SET_UNIT = 201,
        F_SET_MODE = 202,

        F_PUTTOCIS = 210,
        /// <summary>
        /// F_PUTTOTSL (264) lies outside the 21x block used by its neighbours; its value is kept
        /// even though it is listed here.
        /// </summary>
        F_PUTTOTSL = 264,
        F_GETFROMCIS = 211,
        F_CIS_READFRAME = 221, /* Not used anymore in V2.08 */
        F_CIS_READFRAMEFAST = 246,

        /* TSL specific */
        F_SET_LED = 224,
        F_SET_EXP = 227,
        F_SEARCH_SPOT = 231,
        F_SET_LEDSRC = 260,
        F_EXTRAM_FILL = 263,
        F_DEFECTIVE_PIXEL_DETECTION = 272,

        F_SET_VAR_BASE_MEMS = 274,
        F_GET_VAR_BASE_MEMS = 275,

        /* Events */
        EV_MEASURE = F_MEASURE,
        EV_READFRAME = F_CIS_READFRAME,
        EV_READFRAMEFAST = F_CIS_READFRAMEFAST,


        EV_SEARCH_SPOT = F_SEARCH_SPOT
    };
    
}
