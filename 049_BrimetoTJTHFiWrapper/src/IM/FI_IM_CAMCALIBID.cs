using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// A camera calibration ID refers to a dedicated camera calibration. By its value it defines the position a of a camera within
    /// the camera set... therefore mind the different assumptions of possible values for the different combinations of instruments
    /// and camera numbers (e.g. for robotic instruments 2 camera calibrations at the same time and with the same ID are possible).
    /// 
    /// \remarks It is of special importance to mind possible cases of unknown calibration IDs while calculating image position factors during the
    /// performance of the E-TPS1 command \ref IM_CalcImagePositionFactor_AtAngle in order to assure later valid image positions\n
    /// (E.g. Hurricane there unknown CCID has to be transferred as the function automatically determines which one of the connected cameras shall be calibrated.)
    /// 
    /// </summary>
    public enum FI_IM_CAMCALIBID : Byte
    {
        /* For Robotic IM */
        CCID_TOR_DOWN = 0,
        /// <summary>
        /// The Hurricane ids alias the Tornado values, so CCID_HUR_1 == CCID_TOR_DOWN, and the
        /// numeric value alone does not tell which instrument is meant.
        /// </summary>
        CCID_TOR_MID = 1,
        CCID_TOR_UP = 2,

        /* For Hurricane */
        CCID_HUR_1 = CCID_TOR_DOWN,
        CCID_HUR_2 = CCID_TOR_MID,

        /* For init usage only! */
        CCID_UNKNOWN = 255
    }
}
