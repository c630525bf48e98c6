/*
 * Carries one trace record of timestamp, trigger id and raw bytes, set only by the constructor.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace {

    public class TraceData {
        public UInt32 Timestamp { get; private set; }
        public int TriggerId { get; private set; }
        public Byte[] BinaryValues { get; private set; }

        public TraceData( UInt32 timestamp, int triggerId, Byte[] binaryValues ) {
            Timestamp = timestamp;
            TriggerId = triggerId;
            // Keeps the caller's array, not a copy.
            BinaryValues = binaryValues;
        }
    }
}
