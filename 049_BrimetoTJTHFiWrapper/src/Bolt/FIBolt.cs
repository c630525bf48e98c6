using System;
using System.Linq;
using SNPMasterMCPP;
using FIWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Bolt
{
    /// <summary>
    /// Wrapper of the Bolt unit (a serial message link), addressed by FI_BOLT and FI_BOLT_DRV.
    /// </summary>
    public class FIBolt : FIWrapper.FIWrapper
    {
        public const byte FI_BOLT = 138;
        public const byte FI_BOLT_DRV = 139;

        public FIBolt()
            : base(FI_BOLT, FI_BOLT_DRV)
        {
            RegisterDerivedFI(this);
        }

        public FIBolt(uint devID, OnStatusChange onStatusChange)
            : base(FI_BOLT, FI_BOLT_DRV, devID, onStatusChange)
        {
            RegisterDerivedFI(this);
        }
    }

    public enum FIBoltFunctionId : ushort
    {
        F_BOLT_SEND_MESSAGE = 100,
        F_BOLT_GET_SERIAL_PORT_STATISTICS = 101,
        EV_BOLT_MESSAGE_RECEIVED = 100,
    }

    /// <summary>
    /// Sends a message: its length (2 bytes), then its bytes.
    /// </summary>
    public class FSendMessage_Req : SNPFIMsg
    {
        public FSendMessage_Req(byte[] data)
            : base(EMsgType.Request, (ushort)FIBoltFunctionId.F_BOLT_SEND_MESSAGE)
        {
            AddSNPData(BinConvert.UInt16ToBytes((UInt16)data.Length));
            AddSNPData(data);
        }
    }

    /// <summary>
    /// Status, then the error code of the link (4 bytes).
    /// </summary>
    public class FSendMessage_Res : SNPFIMsg, ISnpResponse
    {
        public FSendMessage_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public uint AspErrorCode => BinConvert.BytesToUInt32(Payload, 1);
    }

    public class FGetSerialPortStatistics_Req : SNPFIMsg
    {
        public FGetSerialPortStatistics_Req()
            : base(EMsgType.Request, (ushort)FIBoltFunctionId.F_BOLT_GET_SERIAL_PORT_STATISTICS)
        {
        }
    }

    /// <summary>
    /// Status, then eight counters of 4 bytes each.
    /// </summary>
    public class FGetSerialPortStatistics_Res : SNPFIMsg, ISnpResponse
    {
        public FGetSerialPortStatistics_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public uint MessagesSent => BinConvert.BytesToUInt32(Payload, 1);
        public uint MessagesReceived => BinConvert.BytesToUInt32(Payload, 5);
        public uint LastRxTimestamp => BinConvert.BytesToUInt32(Payload, 9);
        public uint LastTxTimestamp => BinConvert.BytesToUInt32(Payload, 13);
        public uint SendErrors => BinConvert.BytesToUInt32(Payload, 17);
        public uint SendTimeoutErrors => BinConvert.BytesToUInt32(Payload, 21);
        public uint ReceiveErrors => BinConvert.BytesToUInt32(Payload, 25);
        public uint OutOfBuffersErrors => BinConvert.BytesToUInt32(Payload, 29);
    }

    /// <summary>
    /// A received message: status, the error code of the link (4 bytes), the length of the message
    /// (2 bytes), then its bytes.
    /// </summary>
    public class BoltMessageReceived_Evt : SNPFIMsg, ISnpEvent
    {
        public BoltMessageReceived_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status => (FI_STATE)Payload[0];
        public uint AspErrorCode => BinConvert.BytesToUInt32(Payload, 1);
        public byte[] MessageData => Payload.Skip(7).Take(BinConvert.BytesToUInt16(Payload, 5)).ToArray();
    }
}
