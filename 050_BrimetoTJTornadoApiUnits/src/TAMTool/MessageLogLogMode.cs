namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    using System;
    /// <summary>
    /// Operation mode of the logging
    /// </summary>
    [CLSCompliant(false)]
    public enum MessageLogLogMode : byte
    {
        /// <summary>
        /// clear buffer and abort current operation
        /// </summary>
        None = 0,

        /// <summary>
        /// until buffer is full, new messages are discarded
        /// </summary>
        UntilFilled = 1,

        /// <summary>
        /// driver wraps around if buffer is full
        /// </summary>
        RingBuffer = 2
    }
}
