namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace
{
    public enum MuxerChannel
    {
        /// <summary>
        /// No muxer channel specified
        /// </summary>
        None = 0,
        /// <summary>
        /// Channel values are offset by one from their names, so that 0 can mean None; subtract 1
        /// to get the channel index.
        /// </summary>
        Channel0 = 1,
        Channel1 = 2,
        Channel2 = 3,
        Channel3 = 4,
        /// <summary>
        /// Marks the first value past the valid channels. Any value of this or greater is not a
        /// usable channel.
        /// </summary>
        Invalid = 5, 
    }
}
