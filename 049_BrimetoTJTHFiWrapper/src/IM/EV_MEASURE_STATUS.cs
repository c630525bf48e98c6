/*
 * Ushort measurement status codes: 0 is TS_OK, and 1 to 5 name the other outcomes.
 */
namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum EV_MEASURE_STATUS : ushort
    {
        TS_OK = 0,
        TS_PENDULUM_OUT_OF_RANGE = 1,
        TS_REGULATION_OUT_OF_RANGE = 2,
        TS_MEASCOUNT_OUT_OF_RANGE = 3,
        TS_DEVIATION_TO_LARGE = 4,
        TS_MEAS_ON_DEFAULT = 5
    }
}
