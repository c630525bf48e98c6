namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    internal static class DriverSerialSequence
    {
        private static uint _nextDriverSerial;
        private static object _driverSerialLock;

        public static uint GetNextDriverSerial()
        {
            // The lock keeps concurrent callers from receiving the same number.
            lock (_driverSerialLock)
            {
                ++_nextDriverSerial;
                return _nextDriverSerial;
            }
        }

        static DriverSerialSequence()
        {
            _driverSerialLock = new object();
            // The first value handed out is 10001, because the counter is incremented before it is
            // returned.
            _nextDriverSerial = 10000; //Some reserved for static items: Driver numbers are not supposed to increment that large anyway.
        }
    }
}
