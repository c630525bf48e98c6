using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON : Int32
    {
        /// <summary>
        /// Codes 0 to 3 are general. The 100 block is for Tornado collimator calibration and the
        /// 200 block is for Hurricane.
        /// </summary>
        FCFR_OK = 0,                /* everything is okay :-) */
        /// <summary>
        /// Per the note here, a value of 1 means processing should stop so that the IM data is not
        /// overwritten.
        /// </summary>
        FCFR_FAIL = 1,              /* PM_APPIM_AccessCalibData failed, better not continue and destroy IM data */

        FCFR_WRONG_ORDER = 2,       /* One or several position(s) already calibrated, full calibration not possible*/
        FCFR_TURN_FAILED = 3,       /* Turning to active position failed */

        FCFR_TOR_COLLI_STRONG_AMBIENTLIGHT = 100,   /* too bright ambient light while colli calibration */
        FCFR_TOR_COLLI_MEASFAILED = 101,            /* colli measurement failed */
        FCFR_TOR_COLLI_KCUSTTOHIGH = 102,           /* colli customer correction value is too high */
        FCFR_TOR_COLLI_WEAKLASER = 103,             /* laser power is to weak */
        FCFR_TOR_COLLI_VIBRATION = 104,             /* vibration while colli calibration is too high */
        FCFR_TOR_COLLI_HIGHTEMP = 105,              /* temperature of detector too high */
        FCFR_TOR_COLLI_WEAKAKF = 106,                /* AKF power is too weak */

        /** HURRICANE ERRORS */
        FCFR_HUR_DFIELDCI_LIMIT_EXCEEDED = 200,     /* limit exceeded very hard for dFieldCi */
        FCFR_HUR_DIRCROSSXY_LIMIT_EXCEEDED = 201,    /* limit exceeded very hard for vIndexDirCrossXY */

        // The names the production library (041) uses.
        NoError = FCFR_OK,
        FIELD_CALIBRATION_COMPLETED_OK = FCFR_OK,
        FIELDCALIBFAILTREASON_TEMPERATURE = FCFR_TOR_COLLI_HIGHTEMP,
    }

}
