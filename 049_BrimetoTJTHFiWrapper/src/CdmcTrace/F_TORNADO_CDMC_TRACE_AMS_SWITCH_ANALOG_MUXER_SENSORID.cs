/*
 * Byte sensor codes for the analog muxer switch trace, where the valid values 1 and 2 sit between
 * 'below' 0 and 'above' 3.
 */
namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    public enum F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_SENSORID : byte
    {
        F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_SENSORID_below = 0,
        F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_SENSORID_1 = 1,
        F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_SENSORID_2 = 2,
        F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_SENSORID_above = 3,
    }
}
