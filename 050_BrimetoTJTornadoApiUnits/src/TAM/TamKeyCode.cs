namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    using System;

    /// <summary>
    /// Keycodes, which are sent to the tracking process of the TAM.
    /// </summary>
    [CLSCompliant(false)]
    public enum TamKeyCode : uint
    {
        /// <summary>
        /// Power button
        /// </summary>
        PowerButton = 1
    }
}
