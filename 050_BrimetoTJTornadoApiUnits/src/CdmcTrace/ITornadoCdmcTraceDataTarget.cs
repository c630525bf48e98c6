namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace
{
    /// <summary>
    /// Receives each traced item as a TraceData value; implementers get one call per traced item.
    /// </summary>
    public interface ITornadoCdmcTraceDataTarget
    {
        /// <summary>
        /// Traces the specified byte to the underlying object
        /// </summary>
        /// <param name="traceData">The Time and byte to be traced</param>
        void OnTraceData(TraceData traceData);
    }
}
