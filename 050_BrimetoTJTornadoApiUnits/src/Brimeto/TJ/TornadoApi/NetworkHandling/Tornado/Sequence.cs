namespace Brimeto.TJ.TornadoApi.NetworkHandling.Tornado
{
    /// <summary>
    /// Sequence of serial numbers
    /// </summary>
    internal class Sequence
    {
        /// <summary>
        /// Starts at 0, so the first Next() returns 0.
        /// </summary>
        private uint _nextSerial;

        /// <summary>
        /// Not thread-safe. The post-increment is not atomic, and after uint.MaxValue the value
        /// wraps to 0.
        /// </summary>
        public uint Next()
        {
            return _nextSerial++;
        }
    }
}
