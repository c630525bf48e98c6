/*
 * An immutable snapshot built by TornadoCdmc.GetVVectorInfo from one response. It holds the sample
 * count, the start and end times, and three float averages, all set once through the private
 * setters in the constructor.
 */
namespace Brimeto.TJ.TornadoApi.Units.Cdmc
{
    public class VVectorInfo
    {
        public uint NumSamples { get; private  set; }
        public uint StartTime { get; private set; }
        public uint EndTime { get; private set; }

        public float VqAverage { get; private set; }

        public float VdAverage { get; private set; }

        public float VectorLengthAverage { get; private set; }

        public VVectorInfo(uint numSamples, uint startTime, uint endTime, float vqAverage, float vdAverage, float vectorLengthAverage)
        {
            NumSamples = numSamples;
            StartTime = startTime;
            EndTime = endTime;
            VqAverage = vqAverage;
            VdAverage = vdAverage;
            VectorLengthAverage = vectorLengthAverage;
        }

        public override string ToString()
        {
            // Prints each average with four decimals in the current culture, so 1.5 becomes
            // 1.5000. NumSamples is left out of the text.
            return $"[{StartTime} - {EndTime}] Vq.avg={VqAverage:F4} Vd.avg={VdAverage:F4} V.avg={VectorLengthAverage:F4}";
        }
    }
}
