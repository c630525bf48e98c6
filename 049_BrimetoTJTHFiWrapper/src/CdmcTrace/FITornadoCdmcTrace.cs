using FIWrapper;

namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    /// <summary>
    /// Wrapper of the trace and service unit of the CDMC, addressed by FI_TORNADO_CDMC_TRACE and its
    /// driver id.
    /// </summary>
    public class FITornadoCdmcTrace : FIWrapper.FIWrapper
    {
        public const byte FI_TORNADO_CDMC_TRACE = 104;
        public const byte FI_TORNADO_CDMC_TRACE_DRV = 105;

        public FITornadoCdmcTrace()
            : base(FI_TORNADO_CDMC_TRACE, FI_TORNADO_CDMC_TRACE_DRV)
        {
            RegisterDerivedFI(this);
        }

        public FITornadoCdmcTrace(uint devID, OnStatusChange onStatusChange)
            : base(FI_TORNADO_CDMC_TRACE, FI_TORNADO_CDMC_TRACE_DRV, devID, onStatusChange)
        {
            RegisterDerivedFI(this);
        }
    }

    /// <summary>
    /// The events that end the trace unit's requests (they carry the function id of the request),
    /// under the names of the production test library.
    /// </summary>
    public enum F_CDMCTRACE_EVT : ushort
    {
        F_CDMC_TRACE_GET_ANGLE_END = FiTornadoCdmcTraceFunctionId.F_TORNADO_CDMC_TRACE_GET_ANGLE,
        F_CDMC_TRACE_SET_VD_END = FiTornadoCdmcTraceFunctionId.F_TORNADO_CDMC_TRACE_SET_V_D,
        F_CDMC_TRACE_GET_VD_END = FiTornadoCdmcTraceFunctionId.F_TORNADO_CDMC_TRACE_GET_V_D,
    }
}
