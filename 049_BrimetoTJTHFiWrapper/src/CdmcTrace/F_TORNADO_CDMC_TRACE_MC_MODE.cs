/*
 * Byte codes for the motor-control mode in the trace, from RESET at 0 up to I_Q_ADAPTIVE at 7,
 * with 'above' at 8 one past the last mode.
 */
namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    public enum F_TORNADO_CDMC_TRACE_MC_MODE : byte
    {
        F_TORNADO_CDMC_TRACE_MC_MODE_RESET = 0,
        F_TORNADO_CDMC_TRACE_MC_MODE_ESTIMATE_ADC_OFFSET = 1,
        F_TORNADO_CDMC_TRACE_MC_MODE_SYNC_WITH_ANGLE = 2,
        F_TORNADO_CDMC_TRACE_MC_MODE_STEP = 3,
        F_TORNADO_CDMC_TRACE_MC_MODE_V_Q = 4,
        F_TORNADO_CDMC_TRACE_MC_MODE_V_Q_SPEEDCONTROL = 5,
        F_TORNADO_CDMC_TRACE_MC_MODE_I_Q_SPEEDCONTROL = 6,
        F_TORNADO_CDMC_TRACE_MC_MODE_I_Q_ADAPTIVE = 7,
        F_TORNADO_CDMC_TRACE_MC_MODE_above = 8,
    }
}
