namespace Brimeto.TJ.TornadoApi.Units.TAMTrace
{
    using Brimeto.TJ.CommonApi.NetworkHandling;
    using System.Collections.Generic;
    using Brimeto.TJ.TornadoApi.Units.CdmcTrace;

    /// <summary>
    /// Trace interface for TAM-Tool/TAM-Trace
    /// </summary>
    public interface ITornadoTAMTrace : IUnitInterface
    {
        /// <summary>
        /// Object, which receives the trace data.
        /// </summary>
        ITornadoTAMTraceDataTarget DataTarget { get; set; }

        /// <summary>
        /// Object, which allows to send console outputs.
        /// </summary>
        ITornadoTAMTraceConsoleOutputTarget ConsoleOutputTargetTarget { get; set; }

        /// <summary>
        /// Gets the total number of available trace sources (CPUs, agents).
        /// </summary>
        /// <returns>Number of trace sources.</returns>
        int GetNumberOfTraceSources();

        /// <summary>
        /// Get trace source metadata
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>TraceSource metadata</returns>
        TraceSourceMetadata GetTraceSourceMetadata(int index);

        /// <summary>
        /// Gets the trace value metadata information.
        /// </summary>
        /// <param name="sourceIndex">Source Index</param>
        /// <param name="valueIndex">Value index.</param>
        /// <returns>value metadata</returns>
        TraceValueMetadata GetTraceValueMetadata(int sourceIndex, int valueIndex);

        /// <summary>
        /// Dynamically select all trace values to acquire from the trace engine.
        /// </summary>
        /// <param name="keys">List of trace value keys</param>
        void SelectTraceValues(IList<TraceValueKey> keys);

        /// <summary>
        /// Gets the total number of trace triggers.
        /// </summary>
        /// <returns>number of triggers</returns>
        int GetNumberOfTraceTriggers();

        /// <summary>
        /// Gets the trace trigger metadata.
        /// </summary>
        /// <param name="index">trigger index</param>
        /// <returns>trace trigger metadata.</returns>
        TraceTriggerMetadata GetTraceTriggerMetadata(int index);

        /// <summary>
        /// Select a specific trace trigger. Only one PC runtime trigger can be selected at a time.
        /// If the sample rate of a value source changes, the values will be overwritten. Changing the sample rate during
        /// trace running is not reflected in calculation of TraceDataPoint::Time.
        /// </summary>
        /// <param name="index">index</param>
        void SelectTraceTrigger(int index);

        /// <summary>
        /// Enable/disable trace data generation and event notification.
        /// </summary>
        /// <param name="enable">true: enable, false: disable</param>
        void EnableTrace(bool enable);

        /// <summary>
        /// Enable/disable console output trace event generation and event notification.
        /// </summary>
        /// <param name="enable">true: enable, false: disable</param>
        void EnableConsoleOutput(bool enable);
    }
}
