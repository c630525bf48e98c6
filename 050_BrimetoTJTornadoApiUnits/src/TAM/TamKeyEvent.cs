namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    using System;

    /// <summary>
    /// Keyevents, which are sent to the tracking process of the TAM.
    /// </summary>
    [CLSCompliant(false)]
    public enum TamKeyEvent : uint
    {
        /// <summary>
        /// Key down
        /// </summary>
        KeyDown = 1,
        /// <summary>
        /// Key up
        /// </summary>
        KeyUp = 2,
        /// <summary>
        /// Key pressed (single event)
        /// </summary>
        KeyPressed = 3
    }
}
