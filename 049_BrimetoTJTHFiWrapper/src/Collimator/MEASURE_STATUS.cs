namespace Brimeto.TJ.THFiWrapper.Collimator
{
    /// <summary>
    /// Zero is the only success value. This numbering mirrors EV_COLLI_MEASURE_MEASURESTATUS, so
    /// values can be converted by casting.
    /// </summary>
    public enum MEASURE_STATUS : byte
    {
        /**
        * \brief Measurement done
        */
        TS_OK = 0,

        /**
        * \brief Measurement not done because spot not in valid range
        */
        TS_SPOT_OUT_OF_RANGE = 1,

        /**
        * \brief Measurement not done because regulation out of range
        */
        TS_REGULATION_OUT_OF_RANGE = 2,

        /**
        * \brief Measurement was canceled
        */
        TS_MEAS_CANCELED = 3,

        /**
        * \brief Measurement not done because spot quality not sufficiently fine
        */
        TS_BAD_SPOT_QUALITY = 4,

        /**
        * \brief No valid measurement result provided because the measurement failed and, therefore, 
        * the default measurement result is provided instead
        */
        TS_MEAS_ON_DEFAULT = 5
    };
}
