
namespace Brimeto.TJ.TornadoApi.Units
{
    /// <summary>
    /// Counters of a unit's serial driver, as read at one call; a pool value the device does not
    /// report is uint.MaxValue.
    /// </summary>
    public class SerialDriverInformation
    {
        public uint MessagesSent { get; private set; }
        public uint MessagesReceived { get; private set; }
        public uint RxMultiMessages { get; private set; }
        public uint LastRxTimestamp { get; private set; }
        public uint LastTxTimestamp { get; private set; }
        public uint SendErrors { get; private set; }
        public uint SendTimeoutErrors { get; private set; }
        public uint TxDmaErrors { get; private set; }
        public uint ReceiveErrors { get; private set; }
        public uint RxUartErrors { get; private set; }
        public uint RxDmaErrors { get; private set; }
        public uint SlipDecodeErrors { get; private set; }
        public uint BufferOverflowErrors { get; private set; }
        public uint OutOfBuffersErrors { get; private set; }
        public uint FiFoFullErrors { get; private set; }
        public uint MaxRxBuffersPool0 { get; private set; }
        public uint MaxRxBufferAllocationsPool0 { get; private set; }
        public uint OverallRxBufferAllocationsPool0 { get; private set; }
        public uint MaxRxBuffersPool1 { get; private set; }
        public uint MaxRxBufferAllocationsPool1 { get; private set; }
        public uint OverallRxBufferAllocationsPool1 { get; private set; }
        public uint MaxRxBuffersPool2 { get; private set; }
        public uint MaxRxBufferAllocationsPool2 { get; private set; }
        public uint OverallRxBufferAllocationsPool2 { get; private set; }

        public SerialDriverInformation(uint messagesSent, uint messagesReceived, uint rxMultiMessages, uint lastRxTimestamp, uint lastTxTimestamp, uint sendErrors, uint sendTimeoutErrors, uint txDmaErrors, uint receiveErrors, uint rxUartErrors, uint rxDmaErrors, uint slipDecodeErrors, uint bufferOverflowErrors, uint outOfBuffersErrors, uint fiFoFullErrors, uint maxRxBuffersPool0, uint maxRxBufferAllocationsPool0, uint overallRxBufferAllocationsPool0, uint maxRxBuffersPool1, uint maxRxBufferAllocationsPool1, uint overallRxBufferAllocationsPool1, uint maxRxBuffersPool2, uint maxRxBufferAllocationsPool2, uint overallRxBufferAllocationsPool2)
        {
            MessagesSent = messagesSent;
            MessagesReceived = messagesReceived;
            RxMultiMessages = rxMultiMessages;
            LastRxTimestamp = lastRxTimestamp;
            LastTxTimestamp = lastTxTimestamp;
            SendErrors = sendErrors;
            SendTimeoutErrors = sendTimeoutErrors;
            TxDmaErrors = txDmaErrors;
            ReceiveErrors = receiveErrors;
            RxUartErrors = rxUartErrors;
            RxDmaErrors = rxDmaErrors;
            SlipDecodeErrors = slipDecodeErrors;
            BufferOverflowErrors = bufferOverflowErrors;
            OutOfBuffersErrors = outOfBuffersErrors;
            FiFoFullErrors = fiFoFullErrors;
            MaxRxBuffersPool0 = maxRxBuffersPool0;
            MaxRxBufferAllocationsPool0 = maxRxBufferAllocationsPool0;
            OverallRxBufferAllocationsPool0 = overallRxBufferAllocationsPool0;
            MaxRxBuffersPool1 = maxRxBuffersPool1;
            MaxRxBufferAllocationsPool1 = maxRxBufferAllocationsPool1;
            OverallRxBufferAllocationsPool1 = overallRxBufferAllocationsPool1;
            MaxRxBuffersPool2 = maxRxBuffersPool2;
            MaxRxBufferAllocationsPool2 = maxRxBufferAllocationsPool2;
            OverallRxBufferAllocationsPool2 = overallRxBufferAllocationsPool2;
        }
    }
}
