namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    using System;

    /// <summary>
    /// Possible target filter modes.
    /// </summary>
    [CLSCompliant(false)]
    public enum TrackingMode : uint
    {
        /// <summary>
        /// Do not filter any target, i.e. track anything what can be detected.
        /// </summary>
        AnyTarget = 1,

        /// <summary>
        /// Reduce tracker evaluation area to the prism area only (requires valid prism template).
        /// </summary>
        RodOnly = 2,

        /// <summary>
        /// Reduce tracker evaluation area to the fixed target database area only (if there is no loaded target (empty FTDB) the tracker will automatically fallback into "search any target" operation).
        /// </summary>
        FixedTargetsOnly = 3,

        /// <summary>
        /// Reduce tracker evaluation area to a user defined window (requires valid user defined window ).
        /// </summary>
        UserDefinedWindowOnly = 4
    }
}
