using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum EV_FIELD_CALIBRATION_COMPLETED_WARNINGLEVEL : Int32
    {
        /// <summary>
        /// Zero means no warning, and any nonzero value calls for a new field calibration.
        /// </summary>
        FCW_NONE = 0,      /* everything is okay :-) */
        FCW_WARNING = 1    /* warning level! Please do a new field calibration soon */
    }
}
