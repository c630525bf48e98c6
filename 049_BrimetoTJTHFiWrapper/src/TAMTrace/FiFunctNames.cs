namespace Brimeto.TJ.THFiWrapper.TAMTrace
{
    /// <summary>
    /// The events of the trace unit: trace data (EvTraceEx_Evt) and console output
    /// (PamTraceConsoleOut_Evt), with the ids of the CDMC trace unit's events.
    /// </summary>
    public enum FiFunctNames : ushort
    {
        EvTraceEx = CdmcTrace.FiTornadoCdmcTraceFunctionId.EV_TRACE_EX,
        PamTraceConsoleOut = CdmcTrace.FiTornadoCdmcTraceFunctionId.EV_PAM_TRACE_CONSOLE_OUT,
    }
}
