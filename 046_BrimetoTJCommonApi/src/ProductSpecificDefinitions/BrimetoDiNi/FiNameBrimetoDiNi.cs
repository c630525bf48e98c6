/*
 * Byte-backed FI names for the DiNi product; most groups use base, base+1 for _DRV and base+2 for
 * _UPDATE.
 */
using System;

namespace Brimeto.TJ.CommonApi.ProductSpecificDefinitions.BrimetoDiNi
{
    [Serializable]
    public enum FiNameBrimetoDiNi : byte
    {
        FI_DINI						        = 110,
        FI_DINI_DRV					        = 111,
        FI_DINI_UPDATE				        = 112,

        /// <summary>
        /// These alias the three members above with the same values 110 to 112, so both names
        /// denote one number and cannot be told apart once stored.
        /// </summary>
        FI_DINI_IM                          = 110,
        FI_DINI_IM_DRV                      = 111,
        FI_DINI_IM_UPDATE                   = 112,

        FI_DINI_UIM                         = 113,
        FI_DINI_UIM_DRV                     = 114,
        FI_DINI_UIM_UPDATE                  = 115,

        /// <summary>
        /// Here HCM takes 116 and 117, ACM 118 and 119, and HCM_UPDATE follows at 120; ACM has no
        /// update member.
        /// </summary>
        FI_DINI_HCM                         = 116,
        FI_DINI_HCM_DRV                     = 117,
        FI_DINI_ACM                         = 118,
        FI_DINI_ACM_DRV                     = 119,
        FI_DINI_HCM_UPDATE                  = 120,

        FI_DINI_COM = 121,
        FI_DINI_COM_DRV = 122,
        FI_DINI_COM_UPDATE = 123,
    }
}
