namespace Brimeto.TJ.TornadoApi.Units.TAMTrace
{
    using Brimeto.TJ.TornadoApi.Units.Common.ConsoleOutput;

    /// <summary>
    /// Console output trace event callbacks.
    /// </summary>
    public interface ITornadoTAMTraceConsoleOutputTarget
    {
        /// <summary>
        /// Console output trace data received.
        /// Called when at least one new value in one of the four DEBUGOUT buffers in the TAM-Tool CPUs has been detected.
        /// </summary>
        /// <param name="traceData">Trace data content.</param>
        void OnConsoleOutput(ConsoleOutEventArgs traceData);
    }
}
