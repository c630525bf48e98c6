namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    using System;

    /// <summary>
    /// One of the two our of TMC2130 controlled actuator windinds (coil A or coil B.
    /// </summary>
    [CLSCompliant(false)]
    [Serializable]
    public enum MotorCoil : int
    {
        /// <summary>
        /// No coil
        /// </summary>
        None = 0,
        /// <summary>
        /// Coil A of the stepper motor
        /// </summary>
        CoilA = 1,
        /// <summary>
        /// Coil B of the stepper motor
        /// </summary>
        CoilB = 2
    }
}
