/*
 * Read-only snapshot of the serial driver's counters and its last receive and transmit timestamps,
 * built once from a statistics response by Bolt.GetSerialDriverStatistics; private setters keep
 * the values fixed after construction.
 */
namespace Brimeto.TJ.TornadoApi.Units.Bolt
{
    public class BoltSerialDriverStatistics
    {
        public uint MessagesSent { get; private set; }
        public uint MessagesReceived { get; private set; }
        public uint LastRxTimestamp { get; private set; }
        public uint LastTxTimestamp { get; private set; }
        public uint SendErrors { get; private set; }
        public uint SendTimeoutErrors { get; private set; }
        public uint ReceiveErrors { get; private set; }
        public uint OutOfBuffersErrors { get; private set; }

        /// <summary>
        /// Parameter order is sent, received, Rx timestamp, Tx timestamp, then the four error
        /// counters; since all are uint, swapping two arguments still compiles.
        /// </summary>
        public BoltSerialDriverStatistics(uint messagesSent, uint messagesReceived, uint lastRxTimestamp, uint lastTxTimestamp, uint sendErrors, uint sendTimeoutErrors, uint receiveErrors, uint outOfBuffersErrors)
        {
            MessagesSent = messagesSent;
            MessagesReceived = messagesReceived;
            LastRxTimestamp = lastRxTimestamp;
            LastTxTimestamp = lastTxTimestamp;
            SendErrors = sendErrors;
            SendTimeoutErrors = sendTimeoutErrors;
            ReceiveErrors = receiveErrors;
            OutOfBuffersErrors = outOfBuffersErrors;
        }
    }
}
