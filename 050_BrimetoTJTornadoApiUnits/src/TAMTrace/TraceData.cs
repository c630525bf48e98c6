/*
 * Holds one trace sample as passed to the data target: the device timestamp, the trigger ID and
 * the selected values as raw, undecoded bytes.
 */
namespace Brimeto.TJ.TornadoApi.Units.TAMTrace
{
    public class TraceData
    {
        public uint Timestamp { get; private set; }
        public int TriggerId { get; private set; }
        public byte[] BinaryValues { get; private set; }

        public TraceData(uint timestamp, int triggerId, byte[] binaryValues)
        {
            Timestamp = timestamp;
            TriggerId = triggerId;
            BinaryValues = binaryValues;
        }
    }
}
