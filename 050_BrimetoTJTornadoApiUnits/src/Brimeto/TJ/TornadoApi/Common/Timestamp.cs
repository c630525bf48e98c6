using Brimeto.TJ.THFiWrapper.Angle;

namespace Brimeto.TJ.TornadoApi.Common
{
    /// <summary>
    /// A time of the instrument's clock: seconds and microseconds, with the error flags that came
    /// with it.
    /// </summary>
    public class Timestamp
    {
        public static readonly Timestamp Empty = new Timestamp(0, 0);

        public uint Seconds { get; private set; }
        public uint MicroSeconds { get; private set; }
        public ErrorFlagT ErrorFlags { get; private set; }

        public Timestamp(uint seconds, uint microSeconds, ErrorFlagT errorFlags = ErrorFlagT.None)
        {
            Seconds = seconds;
            MicroSeconds = microSeconds;
            ErrorFlags = errorFlags;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1:D6}", Seconds, MicroSeconds);
        }
    }
}
