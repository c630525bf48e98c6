namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    using System;

    /// <summary>
    /// ADC path to be calibrated.
    /// </summary>
    [CLSCompliant(false)]
    public enum AdcCalibrationPath : uint
    {
        /// <summary>
        /// Internal voltage reference
        /// </summary>
        VrefInternal = 1,

        /// <summary>
        /// Internal battery divider
        /// </summary>
        IntBatDivider = 2,

        /// <summary>
        /// Internal battery offset
        /// </summary>
        IntBatOffset = 3,

        /// <summary>
        /// External path divider
        /// </summary>
        ExtPathDivider = 4,

        /// <summary>
        /// External path offset
        /// </summary>
        ExtPathOffset = 5
    }
}
