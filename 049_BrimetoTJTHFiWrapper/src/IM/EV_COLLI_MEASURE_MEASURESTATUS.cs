/*
 * Byte codes 0 to 5 for collimator measurement results, matching Collimator.MEASURE_STATUS value
 * for value.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum EV_COLLI_MEASURE_MEASURESTATUS : Byte
    {
        TS_COLLI_OK = 0,
                TS_COLLI_SPOT_OUT_OF_RANGE = 1,
        TS_COLLI_REGULATION_OUT_OF_RANGE = 2,
        TS_COLLI_MEAS_CANCELED = 3,
        TS_COLLI_BAD_SPOT_QUALITY = 4,
        TS_COLLI_MEAS_ON_DEFAULT = 5,

        // The names the production library (041) uses.
        MEASURESTATUS_OK = TS_COLLI_OK,
        /// <summary>
        /// Both aliases equal 0, as TS_COLLI_OK does.
        /// </summary>
        F_COLLI_MEASURE_SUCCESS = TS_COLLI_OK,
    }
}
