/*
 * Assigns int codes 200 to 214, without gaps, to fifteen profiler operations, from laser enable
 * through cross-talk threshold. Start, init, stop, setting offsets and frequency, and reading
 * temperature, spikes and speed each get one code.
 */
namespace Brimeto.TJ.THFiWrapper.Profiler
{
    public enum FUNCID_FI_TORNADO_PROFILER : int
    {
        F_PROFILER_LASER_ENABLE = 200, // 0xC8
        F_PROFILER_SET_POWER_WIDI_BOARD = 201, // 0xC9
        F_PROFILER_OVERRIDE_PCSP = 202, // 0xCA
        F_PROFILER_GET_PCSP = 203, // 0xCB
        F_PROFILER_SET_FREQUENCY = 204, // 0xCC
        F_PROFILER_INIT = 205, // 0xCD
        F_PROFILER_START = 206, // 0xCE
        F_PROFILER_STOP = 207, // 0xCF
        F_PROFILER_GET_ONE_TEMPERATURE = 208, // 0xD0
        F_PROFILER_SET_DISTANCE_OFFSET = 209, // 0xD1
        F_PROFILER_SET_VERTICAL_OFFSET = 210, // 0xD2
        F_PROFILER_GET_SPIKES_COUNTER = 211, // 0xD3
        F_PROFILER_ANGLE_CORRECTION_ENABLE = 212, // 0xD4
        F_PROFILER_GET_V_SPEED = 213, // 0xD5
        F_PROFILER_SET_CROSS_TALK_THRESHOLD = 214, // 0xD6

    }

}
