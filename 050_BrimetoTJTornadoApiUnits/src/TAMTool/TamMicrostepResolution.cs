namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    using System;
    /// <summary>
    /// Stepper driver microstep resolution
    /// </summary>
    [CLSCompliant(false)]

    public enum TamMicrostepResolution : int
    {
        /// <summary>
        /// 256 microsteps
        /// </summary>
        Res_256 = 0,

        /// <summary>
        /// 128 microsteps.
        /// </summary>
        Res_128 = 1,

        /// <summary>
        /// 64 microsteps.
        /// </summary>
        Res_64 = 2,

        /// <summary>
        /// 32 microsteps.
        /// </summary>
        Res_32 = 3,

        /// <summary>
        /// 16 microsteps.
        /// </summary>
        Res_16 = 4,

        /// <summary>
        /// 8 microsteps.
        /// </summary>
        Res_8 = 5,

        /// <summary>
        /// 4 microsteps.
        /// </summary>
        Res_4 = 6,

        /// <summary>
        /// 2 microsteps.
        /// </summary>
        Res_2 = 7,

        /// <summary>
        /// 1 microstep = full step operation.
        /// </summary>
        Res_1 = 8
    }
}
