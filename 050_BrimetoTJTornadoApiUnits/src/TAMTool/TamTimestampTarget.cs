namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    using System;

    /// <summary>
    /// TAM Timestamp target.
    /// </summary>
    [CLSCompliant(false)]
    public enum TamTimestampTarget : uint
    {
        /// <summary>
        /// Do not read profiler timestamps
        /// </summary>
        None = 0,

        /// <summary>
        /// Read unsaved horizontal axis control profiler timestamps
        /// </summary>
        AxisControlHz = 1,

        /// <summary>
        /// Read unsaved the vertical axis control profiler timestamps
        /// </summary>
        AxisControlV = 2
    }
}
