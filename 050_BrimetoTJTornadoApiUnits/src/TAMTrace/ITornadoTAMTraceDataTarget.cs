namespace Brimeto.TJ.TornadoApi.Units.TAMTrace
{
    /// <summary>
    /// Callbacks of the tracer.
    /// </summary>
    public interface ITornadoTAMTraceDataTarget
    {
        /// <summary>
        /// Generic trace datareceived.
        /// </summary>
        /// <param name="traceData">Trace data content.</param>
        void OnTraceData(TraceData traceData);
    }
}
