/*
 * Byte channel codes for the analog muxer switch trace: 0 is NONE, 1 and 2 are channels A and B,
 * and 3 lies past the end.
 */
namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    public enum F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_CHANNELID : byte
    {
        F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_CHANNELID_NONE = 0,
        F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_CHANNELID_A = 1,
        F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_CHANNELID_B = 2,
        F_TORNADO_CDMC_TRACE_AMS_SWITCH_ANALOG_MUXER_CHANNELID_above = 3,
    }
}
