using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    // The trace functions of the CDMC trace unit are those of the TAM trace unit, with the same
    // ids and layouts (TAMTrace/Messages.cs); these are their names in this namespace.

    public class FGetNumberOfTraceSources_Req : TAMTrace.FGetNumberOfTraceSources_Req { }
    public class FGetNumberOfTraceSources_Res : TAMTrace.FGetNumberOfTraceSources_Res { public FGetNumberOfTraceSources_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FGetTraceSourceMetadata_Req : TAMTrace.FGetTraceSourceMetadata_Req { public FGetTraceSourceMetadata_Req(int indexOfTraceSource) : base(indexOfTraceSource) { } }
    public class FGetTraceSourceMetadata_Res : TAMTrace.FGetTraceSourceMetadata_Res { public FGetTraceSourceMetadata_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FiTraceValueKey : TAMTrace.FiTraceValueKey { public FiTraceValueKey(int idOfTraceSource, int idOfTraceValue) : base(idOfTraceSource, idOfTraceValue) { } }

    public class FSelectTraceValues_Req : TAMTrace.FSelectTraceValues_Req { public FSelectTraceValues_Req(IList<FiTraceValueKey> keys) : base(keys.Cast<TAMTrace.FiTraceValueKey>().ToList()) { } }
    public class FSelectTraceValues_Res : TAMTrace.FSelectTraceValues_Res { public FSelectTraceValues_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FGetNumberOfTraceTriggers_Req : TAMTrace.FGetNumberOfTraceTriggers_Req { }
    public class FGetNumberOfTraceTriggers_Res : TAMTrace.FGetNumberOfTraceTriggers_Res { public FGetNumberOfTraceTriggers_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FGetTraceTriggerMetadata_Req : TAMTrace.FGetTraceTriggerMetadata_Req { public FGetTraceTriggerMetadata_Req(int indexOfTrigger) : base(indexOfTrigger) { } }
    public class FGetTraceTriggerMetadata_Res : TAMTrace.FGetTraceTriggerMetadata_Res { public FGetTraceTriggerMetadata_Res(SNPFIMsg Msg) : base(Msg) { } }

    public class FSelectTraceTrigger_Req : TAMTrace.FSelectTraceTrigger_Req { public FSelectTraceTrigger_Req(int idOfTraceTrigger) : base(idOfTraceTrigger) { } }

    /// <summary>
    /// Trace data (EV_TRACE_EX): status, timestamp (4 bytes), the id of the trigger (4 bytes), then
    /// the values of the selected trace values as raw bytes.
    /// </summary>
    public class EvTraceEx_Evt : SNPFIMsg, ISnpEvent
    {
        public EvTraceEx_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public uint Timestamp => BinConvert.BytesToUInt32(Payload, 1);
        public int TriggerId => BinConvert.BytesToInt32(Payload, 5);
        public byte[] RawValues => Payload.Skip(9).ToArray();
    }

    /// <summary>
    /// A line of console output (EV_PAM_TRACE_CONSOLE_OUT): status, its type (1 byte), its source
    /// and timestamp (4 bytes each), then the text (ASCII, up to the end or a zero byte).
    /// </summary>
    public class PamTraceConsoleOut_Evt : SNPFIMsg, ISnpEvent
    {
        public PamTraceConsoleOut_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public byte Type => Payload[1];
        public uint Source => BinConvert.BytesToUInt32(Payload, 2);
        public uint Timestamp => BinConvert.BytesToUInt32(Payload, 6);
        public string Message => Encoding.ASCII.GetString(Payload, 10, Payload.Length - 10).Split('\0')[0];
    }

    /// <summary>
    /// Analog samples of an encoder sensor (EV_TORNADO_CDMC_AMS_ANALOG_DATA): status, timestamp
    /// and sequence number (4 bytes each), which sensor (4 bytes), the number of measurements
    /// (2 bytes) and of channels (1 byte); the samples follow from StartIndexOfData of Data.
    /// </summary>
    public class EvAmsAnalogData : SNPFIMsg, ISnpEvent
    {
        public EvAmsAnalogData(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public uint Timestamp => BinConvert.BytesToUInt32(Payload, 1);
        public uint Sequence => BinConvert.BytesToUInt32(Payload, 5);
        public EV_TORNADO_CDMC_AMS_ANALOG_DATA_DATAIDENTIFIER DataIdentifier => (EV_TORNADO_CDMC_AMS_ANALOG_DATA_DATAIDENTIFIER)BinConvert.BytesToInt32(Payload, 9);
        public ushort NumberOfMeasurements => BinConvert.BytesToUInt16(Payload, 13);
        public byte NumberOfChannels => Payload[15];
        public new byte[] Data => Payload;
        public int StartIndexOfData => 16;
    }
}
