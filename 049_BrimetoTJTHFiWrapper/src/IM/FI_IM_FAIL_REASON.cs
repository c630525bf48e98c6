using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum FI_IM_FAIL_REASON : UInt32
    {
        /// <summary>
        /// Values 6 to 9, 13, 14 and 16 to 19 are not assigned.
        /// </summary>
        FR_NONE = 0,
        FR_GENERAL = 1,
        FR_WRONG_PARAM = 2,
        FR_SYNC_HANG = 3,
        FR_TZF_HANG = 4,
        FR_DIST_AUTOCALIB = 5,
        FR_NO_SDCARD = 10,         //Has been never used
        FR_NO_SPACE_LEFT = 11/*!< FR_NO_SPACE_LEFT for writing image file */,

        FR_READ_ONLY = 12/*!< FR_READ_ONLY microSD card mounted read only - not writable */
        ,
        FR_NO_CAM_SYSTEM = 15,
        FR_DRIVE_BLOCKED = 20,

        // The names the production library (041) uses.
        None = FR_NONE,
    }
}
