/*
 * Int selector for which temperature to read: FPGA is 0, laser is 1 and APD is 2.
 */
namespace Brimeto.TJ.THFiWrapper.Profiler
{
    public enum F_PROFILER_GET_ONE_TEMPERATURE_ID_TEMP : int
    {

        ID_PROFILER_TEMP_FPGA,
        ID_PROFILER_TEMP_LASER,
        ID_PROFILER_TEMP_APD,

    }

}
