using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// Combined return code of all calibration services 
    /// </summary>
    public enum FIELDCALIB_STATUS : Int32
    {
        /// <summary>
        /// The numeric order does not match severity: OK_LIMIT_EXCEEDED is 10 but still counts as a
        /// success, so severity cannot be checked with &lt; or &gt;.
        /// </summary>
        FIELDCALIB_NONE = 0,                  /*!< <TS_NONE>   */
        FIELDCALIB_OK = 1,                    /*!< <TS_OK>     */
        FIELDCALIB_OK_LIMIT_EXCEEDED = 10,    /*!< <TS_LIMIT_EXCEEDED> Calibration successful but part of the calculated data exceeded expected ranges (like aiSlope < 0.99) */
                                              /*!< Calibration successful but part of the results are out of limits, a new service calibration is recommended */

        FIELDCALIB_WARNING = 2,               /*!< <TS_WARNING> Program misusage, e.g. one camera calibration needed two captured positions but received less, previously measured calibration data may be destroyed */
        FIELDCALIB_SEVERE_WARNING = 3,        /*!< <TS_ACQU_FAIL> Acquisition could not be preformed for unknown reasons, kind of internal error, new calibration measurement may be done */
        FIELDCALIB_ERROR = 4,                 /*!< <TS_CALC_FAIL> No or wrong image measurements have been acquired before calibration data calculation, e.g. one camera calibration needed two captured positions but received none, new calibration data has to be measured */
    }
}
