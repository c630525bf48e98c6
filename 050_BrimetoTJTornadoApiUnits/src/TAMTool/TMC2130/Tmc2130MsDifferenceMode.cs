namespace Brimeto.TJ.TornadoApi.Units.TAMTool.TMC2130
{
    /// <summary>
    /// Microstep table difference mode.
    /// </summary>
    public enum Tmc2130MsDifferenceMode : int
    {
        /// <summary>
        /// Minus 1 / Zero
        /// </summary>
        Minus1Zero = 0,

        /// <summary>
        /// Zero / One
        /// </summary>
        ZeroOne = 1,

        /// <summary>
        /// One / Two
        /// </summary>
        OneTwo = 2,

        /// <summary>
        /// Two / Three
        /// </summary>
        TwoThree = 3
    }
}
