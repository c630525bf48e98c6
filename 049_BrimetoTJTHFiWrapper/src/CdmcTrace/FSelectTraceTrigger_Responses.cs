using SNPMasterMCPP;
using System;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    /// <summary>
    /// Class impementing select output for a trace response message using the received FI message - SerialDebug
    /// </summary>
    public class FSelectTraceTrigger_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Msg">Encapsulated received message</param>
        public FSelectTraceTrigger_Res(SNPFIMsg Msg) : base(Msg)
        {
            // nothing to do
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// Request message for enabling trace
    /// </summary>
    public class FEnableTrace_Req : SNPFIMsg
    {
        /// <summary>
        /// Builds a request with a one-byte payload that switches tracing on or off.
        /// </summary>
        public FEnableTrace_Req(bool enable)
          : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_ENABLE_TRACE)
        {
            // The flag is encoded as one byte, 1 for true and 0 for false, and this is the whole
            // payload.
            AddSNPData(new byte[] { enable ? (byte)0x01 : (byte)0x00 });
        }
    }


    /// <summary>
    /// Response message for enabling trace
    /// </summary>
    public class FEnableTrace_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps the received message without checking it. Status reads byte 0 on access and throws
        /// if the payload is empty.
        /// </summary>
        public FEnableTrace_Res(SNPFIMsg Msg)
          : base(Msg)
        {
            // nothing to do
        }

        /// <summary>
        /// Handler state
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of FEnableConsoleOut mechanism
    /// </summary>
    public class FEnableConsoleOut_Req : SNPFIMsg
    {
        /// <summary>
        /// Builds a request with a one-byte on/off payload for console output.
        /// </summary>
        public FEnableConsoleOut_Req(bool enable)
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_ENABLE_CONSOLE_OUT) 
        {
            // Transfer paramater of action
            AddSNPData(new byte[] { enable ? (byte)0x01 : (byte)0x00 }); 

        }

    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of FEnableConsoleOut mechanism
    /// </summary>
    public class FEnableConsoleOut_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status reads byte 0 on access and throws if the payload is empty.
        /// </summary>
        public FEnableConsoleOut_Res(SNPFIMsg Msg) 
            : base(Msg)   
        {
            // constructor, nothing to do
        }

        /// <summary>
        /// handler state
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of SetProdServiceMode
    /// </summary>
    public class FSetProdServiceMode_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enable">[in] if true SetProdServiceMode is activated</param>
        public FSetProdServiceMode_Req(bool enable) 
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_SET_PROD_SERVICE_MODE)
        {
            // Transfer paramater of action
            AddSNPData(new byte[] { enable ? (byte)0x01 : (byte)0x00 });
        }
     }

    /// <summary>
    /// This class encapsulates the FiWrapper response of SetProdServiceMode
    /// </summary>
    public class FSetProdServiceMode_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status reads byte 0 on access and throws if the payload is empty.
        /// </summary>
        public FSetProdServiceMode_Res(SNPFIMsg Msg)
            : base(Msg)
        {
            // nothing to do

        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetProdServiceMode
    /// </summary>
    public class FGetProdServiceMode_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FGetProdServiceMode_Req()
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_PROD_SERVICE_MODE)
        {
            // nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetProdServiceMode
    /// </summary>
    public class FGetProdServiceMode_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Byte 1 carries the mode flag, and any non-zero value counts as active, not just 1.
        /// Reading Status or the flag throws if the payload is shorter than the byte it reads.
        /// </summary>
        public FGetProdServiceMode_Res(SNPFIMsg Msg)
            : base(Msg)
        {
            // nothing to do

        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Is prod service mode active
        /// </summary>
        public bool IsProdServiceModeActive => Payload[1] != 0;
}

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetHeapInfo
    /// </summary>
    public class FGetHeapInfo_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FGetHeapInfo_Req() 
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_HEAP_INFO)
        {
            // nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetHeapInfo
    /// </summary>
    public class FGetHeapInfo_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps the heap statistics. Byte 0 is the status, followed by nine uint counters at
        /// 4-byte steps from offset 1 to 33, so a complete reply is 37 bytes. Each offset is fixed,
        /// so inserting a field shifts every later one.
        /// </summary>
        public FGetHeapInfo_Res(SNPFIMsg Msg) 
            : base(Msg)
        {
            // nothing to do

        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Free space in [Bytes]
        /// </summary>
        public uint FreeSpace => BinConvert.BytesToUInt32(Payload, 1);

        /// <summary>
        /// Number of free blocks
        /// </summary>
        public uint FreeBlocks => BinConvert.BytesToUInt32(Payload, 5);

        /// <summary>
        /// Number of allocated blocks
        /// </summary>
        public uint AllocatedBlocks => BinConvert.BytesToUInt32(Payload, 9);

        /// <summary>
        /// Size of logest block in [Bytes]
        /// </summary>
        public uint LargestBlock => BinConvert.BytesToUInt32(Payload, 13);

        /// <summary>
        /// Number of blocks >=64 kByte
        /// </summary>
        public uint Blocks64k => BinConvert.BytesToUInt32(Payload, 17);

        /// <summary>
        /// Number of blocks >=8 kByte
        /// </summary>
        public uint Blocks8k => BinConvert.BytesToUInt32(Payload, 21);

        /// <summary>
        /// Number of blocks >=1 kByte
        /// </summary>
        public uint Blocks1k => BinConvert.BytesToUInt32(Payload, 25);

        /// <summary>
        /// Number of blocks >=256 Bytes
        /// </summary>
        public uint Blocks256 => BinConvert.BytesToUInt32(Payload, 29);

        /// <summary>
        /// Number of block <256 Bytes
        /// </summary>
        public uint BlocksSmaller => BinConvert.BytesToUInt32(Payload, 33);
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of FDebugInvokeAction mechanism
    /// </summary>
    public class FDebugInvokeAction_Req : SNPFIMsg
    {
        /// <summary>
        /// This constructor creates the FiWrapper request message
        /// </summary>
        /// <param name="action">[in] action to perform</param>
        /// <param name="param0">[in] Parameter 0</param>
        /// <param name="param1">[in] Parameter 1</param>
        /// <param name="param2">[in] Parameter 2</param>
        /// <param name="param3">[in] Parameter 3</param>
        public FDebugInvokeAction_Req(F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTIONID action, Int32 param0, Int32 param1, Int32 param2, Int32 param3)
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_FDEBUG_INVOKE_ACTION)
        {
            // Transfer paramater of action
            AddSNPData(BinConvert.Int32ToBytes((int)action));
            // The order of these calls defines the wire layout: action id, then param0 to param3,
            // each 4 bytes, giving a 20-byte payload. The response mirrors it with the action id
            // at offset 1 and the results at 5, 9, 13 and 17, so reordering here breaks the
            // pairing.
            AddSNPData(BinConvert.Int32ToBytes(param0));
            // The second parameter occupies bytes 8 to 11 of the request payload.
            AddSNPData(BinConvert.Int32ToBytes(param1));
            // The third parameter occupies bytes 12 to 15.
            AddSNPData(BinConvert.Int32ToBytes(param2));
            // The fourth parameter occupies bytes 16 to 19.
            AddSNPData(BinConvert.Int32ToBytes(param3));
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of FDebugInvokeAction mechanism
    /// </summary>
    public class FDebugInvokeAction_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps the debug action reply. Byte 0 is the status, the echoed action id is at offset 1,
        /// and four Int32 results follow at offsets 5, 9, 13 and 17, so a complete reply is 21
        /// bytes.
        /// </summary>
        public FDebugInvokeAction_Res(SNPFIMsg Msg) 
            : base(Msg)   
        {
            // constructor, nothing to do
        }

        #region Public properties 
        /// <summary>
        /// handler state
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
        /// <summary>
        /// Action Id
        /// </summary>
        public F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTIONID ActionId => (F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTIONID)BinConvert.BytesToInt32(Payload, 1);
        /// <summary>
        /// Result 0
        /// </summary>
        public Int32 Result0 => BinConvert.BytesToInt32(Payload, 5);
        /// <summary>
        /// Result 1
        /// </summary>
        public Int32 Result1 => BinConvert.BytesToInt32(Payload, 9);
        /// <summary>
        /// Result 2
        /// </summary>
        public Int32 Result2 => BinConvert.BytesToInt32(Payload, 13);
        /// <summary>
        /// Result 3
        /// </summary>
        public Int32 Result3 => BinConvert.BytesToInt32(Payload, 17);

        #endregion
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetI2CSlaveStats
    /// </summary>
    public class FGetI2CSlaveStats_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FGetI2CSlaveStats_Req()
          : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_I2C_SLAVE_STATS)
        {
            // nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetI2CSlaveStats
    /// </summary>
    public class FGetI2CSlaveStats_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Byte 0 is the status, followed by six uint counters at offsets 1 to 21, so a complete
        /// reply is 25 bytes.
        /// </summary>
        public FGetI2CSlaveStats_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Number of all messages sent
        /// </summary>
        public uint MessagesSent => BinConvert.BytesToUInt32(Payload, 1);

        /// <summary>
        /// Number of messages received
        /// </summary>
        public uint MessagesReceived => BinConvert.BytesToUInt32(Payload, 5);

        /// <summary>
        /// Number of Sent messages that have an error indication
        /// </summary>
        public uint SendErrors => BinConvert.BytesToUInt32(Payload, 9);

        /// <summary>
        /// Number of Sent messages that have a timeout error
        /// </summary>
        public uint SendTimeoutErrors => BinConvert.BytesToUInt32(Payload, 13);

        /// <summary>
        /// Number of Sent messages that have a port closed error
        /// </summary>
        public uint SendPortClosedErrors => BinConvert.BytesToUInt32(Payload, 17);

        /// <summary>
        /// Number of received messages where the receiver dit not accepted the received message
        /// </summary>
        public uint ReceiveErrors => BinConvert.BytesToUInt32(Payload, 21);
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of FGetI2CMasterLLStats
    /// </summary>
    public class FGetI2CMasterLLStats_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FGetI2CMasterLLStats_Req()
          : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_I2C_MASTER_LL_STATS)
        {
            // nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetI2CMasterLLStats
    /// </summary>
    public class FGetI2CMasterLLStats_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Byte 0 is the status, followed by four uint counters at offsets 1 to 13, so a complete
        /// reply is 17 bytes.
        /// </summary>
        public FGetI2CMasterLLStats_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Number of written slave transfers since start.
        /// </summary>
        public uint TotalWriteTransfers => BinConvert.BytesToUInt32(Payload, 1);

        /// <summary>
        /// Number of failed write transfers since start
        /// </summary>
        public uint FailedWriteTransfers => BinConvert.BytesToUInt32(Payload, 5);

        /// <summary>
        /// Number of started read transfers since start.
        /// </summary>
        public uint TotalReadTransfers => BinConvert.BytesToUInt32(Payload, 9);

        /// <summary>
        /// Number of failed read transfers since start
        /// </summary>
        public uint FailedReadTransfers => BinConvert.BytesToUInt32(Payload, 13);
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetProfileCount
    /// </summary>
    public class FGetProfileCount_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FGetProfileCount_Req()
          : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_PROFILE_COUNT)
        {
            // nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetProfileCount
    /// </summary>
    public class FGetProfileCount_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Byte 0 is the status, followed by the Int32 profile count at offset 1.
        /// </summary>
        public FGetProfileCount_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Number of profiles since last clear
        /// </summary>
        public Int32 ProfileCount => BinConvert.BytesToInt32(Payload, 1);
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetProfile
    /// </summary>
    public class FGetProfile_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="profileIndex">[in] index from 0 .. ProfileCout-1</param>
        public FGetProfile_Req(int profileIndex)
          : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_PROFILE)
        {
            // The index is sent as a 4-byte Int32. The valid range is 0 to ProfileCount - 1, taken
            // from a preceding GetProfileCount response; nothing here checks it.
            AddSNPData(BinConvert.Int32ToBytes(profileIndex));
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetProfile
    /// </summary>
    public class FGetProfile_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps a single profile record. The name is a fixed 30-byte field at offset 5, which is
        /// why the next field starts at 35 rather than right after the string's terminator. The
        /// last field, LoadPercent, is a 4-byte float at 55, so a complete record is 59 bytes.
        /// </summary>
        public FGetProfile_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Index of the profile
        /// </summary>
        public Int32 ProfileIndex => BinConvert.BytesToInt32(Payload, 1);

        /// <summary>
        /// Name of profile (NULL-terminated ANSI string)
        /// </summary>
        public string Name => BinConvert.BytesToString30(Payload, 5);

        /// <summary>
        /// Cycles when profile is running inside
        /// </summary>
        public uint CyclesInside => BinConvert.BytesToUInt32(Payload, 35);

        /// <summary>
        /// Cycles when profile is running outside
        /// </summary>
        public uint CyclesOutside => BinConvert.BytesToUInt32(Payload, 39);

        /// <summary>
        /// Call count
        /// </summary>
        public uint CallCount => BinConvert.BytesToUInt32(Payload, 43);

        /// <summary>
        /// Average meshured cylces (CyclesInside/CallCount)
        /// </summary>
        public uint AverageCycles => BinConvert.BytesToUInt32(Payload, 47);

        /// <summary>
        /// Maximum cycles of profile
        /// </summary>
        public uint MaxCycles => BinConvert.BytesToUInt32(Payload, 51);

        /// <summary>
        /// Average load in [%]
        /// </summary>
        public float LoadPercent => BinConvert.BytesToFloat(Payload, 55);
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of ClearProfiles
    /// </summary>
    public class FClearProfiles_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FClearProfiles_Req()
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_CLEAR_PROFILES)
        {
            // nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of ClearProfiles
    /// </summary>
    public class FClearProfiles_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status reads byte 0 on access and throws if the payload is empty.
        /// </summary>
        public FClearProfiles_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetSerialDriverInformation
    /// </summary>
    public class FGetSerialDriverInformation_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FGetSerialDriverInformation_Req()
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_SERIAL_DRIVER_INFORMATION)
        {
            // nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetSerialDriverInformation
    /// </summary>
    public class FGetSerialDriverInformation_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps a received serial driver statistics message. Byte 0 is the status, followed by
        /// fifteen 4-byte counters at offsets 1 to 57 and then the optional pool fields. Every
        /// getter reads the payload on access, so a short payload fails only when a property is
        /// read, not here.
        /// </summary>
        public FGetSerialDriverInformation_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Number of all messages sent
        /// </summary>
        public uint MessagesSent => BinConvert.BytesToUInt32(Payload, 1);

        /// <summary>
        /// Number of messages received
        /// </summary>
        public uint MessagesReceived => BinConvert.BytesToUInt32(Payload, 5);

        /// <summary>
        /// Number of messages larger than HW buffers that are decomposed to several SNP messages and resent if applicable
        /// </summary>
        public uint RxMultiMessages => BinConvert.BytesToUInt32(Payload, 9);

        /// <summary>
        /// Lastest receive timestamp
        /// </summary>
        public uint LastRxTimestamp => BinConvert.BytesToUInt32(Payload, 13);

        /// <summary>
        /// Lastest transmit timestamp
        /// </summary>
        public uint LastTxTimestamp => BinConvert.BytesToUInt32(Payload, 17);

        /// <summary>
        /// Number of Sent messages that have an error indication
        /// </summary>
        public uint SendErrors => BinConvert.BytesToUInt32(Payload, 21);

        /// <summary>
        /// Number of Sent messages that have a timeout error
        /// </summary>
        public uint SendTimeoutErrors => BinConvert.BytesToUInt32(Payload, 25);

        /// <summary>
        /// Number of Sent messages that have a DMA error
        /// </summary>
        public uint TxDmaErrors => BinConvert.BytesToUInt32(Payload, 29);

        /// <summary>
        /// Number of received messages where the receiver dit not accepted the received message
        /// </summary>
        public uint ReceiveErrors => BinConvert.BytesToUInt32(Payload, 33);

        /// <summary>
        /// Number of UART receive errors
        /// </summary>
        public uint RxUartErrors => BinConvert.BytesToUInt32(Payload, 37);

        /// <summary>
        /// Number of DMA receive errors
        /// </summary>
        public uint RxDmaErrors => BinConvert.BytesToUInt32(Payload, 41);

        /// <summary>
        /// Number of SLIP decode errors
        /// </summary>
        public uint SlipDecodeErrors => BinConvert.BytesToUInt32(Payload, 45);

        /// <summary>
        /// Number of bufffer overflow errors
        /// </summary>
        public uint BufferOverflowErrors => BinConvert.BytesToUInt32(Payload, 49);

        /// <summary>
        /// Number of errors because no buffer is available
        /// </summary>
        public uint OutOfBuffersErrors => BinConvert.BytesToUInt32(Payload, 53);

        /// <summary>
        /// Number of internal FIFO full errors
        /// </summary>
        public uint FiFoFullErrors => BinConvert.BytesToUInt32(Payload, 57);

        /// <summary>
        /// Maximum buffer of rx pool 0
        /// </summary>
        public uint MaxRxBuffersPool0 { get
            {
                // The pool statistics are optional trailing fields. When the response ends before
                // this field, uint.MaxValue is returned as a "not reported" marker instead of
                // reading past the payload, so callers must treat uint.MaxValue as absent rather
                // than as a count. The fixed part ends with FiFoFullErrors at offset 57, which
                // makes it 61 bytes, so pool 0 starts at offset 61.
                if (Payload.Length <= 64) return uint.MaxValue;
                else return BinConvert.BytesToUInt32(Payload, 61);
            }
        }

        /// <summary>
        /// Maximum allocations of rx pool 0
        /// </summary>
        public uint MaxRxBufferAllocationsPool0
        {
            get
            {
                // Same rule as MaxRxBuffersPool0, shifted by 4 bytes. Each further pool field
                // moves both the length threshold and the read offset by 4, and the two must stay
                // in step when fields are added.
                if (Payload.Length <= 68) return uint.MaxValue;
                else return BinConvert.BytesToUInt32(Payload, 65);
            }
        }

        /// <summary>
        /// Maximum buffer of rx pool 0 (overall requested allocations)
        /// </summary>
        public uint OverallRxBufferAllocationsPool0
        {
            get
            {
                // Optional field at offset 69. It yields uint.MaxValue when the payload does not
                // extend this far.
                if (Payload.Length <= 72) return uint.MaxValue;
                else return BinConvert.BytesToUInt32(Payload, 69);
            }
        }

        /// <summary>
        /// Maximum buffer of rx pool 1
        /// </summary>
        public uint MaxRxBuffersPool1
        {
            get
            {
                // Pool 1 follows the three pool 0 fields, so its first field sits at 61 + 3 * 4 =
                // 73.
                if (Payload.Length <= 76) return uint.MaxValue;
                else return BinConvert.BytesToUInt32(Payload, 73);
            }
        }

        /// <summary>
        /// Maximum allocations of rx pool 1
        /// </summary>
        public uint MaxRxBufferAllocationsPool1
        {
            get
            {
                // Optional field at offset 77. It yields uint.MaxValue when absent.
                if (Payload.Length <= 80) return uint.MaxValue;
                else return BinConvert.BytesToUInt32(Payload, 77);
            }
        }

        /// <summary>
        /// Maximum buffer of rx pool 1 (overall requested allocations)
        /// </summary>
        public uint OverallRxBufferAllocationsPool1
        {
            get
            {
                // Optional field at offset 81. It yields uint.MaxValue when absent.
                if (Payload.Length <= 84) return uint.MaxValue;
                else return BinConvert.BytesToUInt32(Payload, 81);
            }
        }

        /// <summary>
        /// Maximum buffer of rx pool 2
        /// </summary>
        public uint MaxRxBuffersPool2
        {
            get
            {
                // Pool 2 starts at 73 + 3 * 4 = 85.
                if (Payload.Length <= 88) return uint.MaxValue;
                else return BinConvert.BytesToUInt32(Payload, 85);
            }
        }

        /// <summary>
        /// Maximum allocations of rx pool 2
        /// </summary>
        public uint MaxRxBufferAllocationsPool2
        {
            get
            {
                // Optional field at offset 89. It yields uint.MaxValue when absent.
                if (Payload.Length <= 92) return uint.MaxValue;
                else return BinConvert.BytesToUInt32(Payload, 89);
            }
        }

        /// <summary>
        /// Maximum buffer of rx pool 2 (overall requested allocations)
        /// </summary>
        public uint OverallRxBufferAllocationsPool2
        {
            get
            {
                // This is the last optional field, at offset 93, so a response carrying all pool
                // data is 97 bytes long.
                if (Payload.Length <= 96) return uint.MaxValue;
                else return BinConvert.BytesToUInt32(Payload, 93);
            }
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of SetMotorcontrolMode
    /// </summary>
    public class FSetMotorcontrolMode_Req : SNPFIMsg
    {
        /// <summary>
        /// Sends the requested mode as a single byte. FGetMotorControlMode_Res reports both the
        /// requested and the actual mode.
        /// </summary>
        public FSetMotorcontrolMode_Req(F_TORNADO_CDMC_TRACE_MC_MODE mode)
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_SET_MOTORCONTROL_MODE)
        {
            // Only the low byte of the enum value is sent, so mode values must fit in 0 to 255.
            AddSNPData(new byte[] { (byte)mode });
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper respons of SetMotorcontrolMode
    /// </summary>
    public class FSetMotorcontrolMode_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status reads byte 0 on access and throws if the payload is empty.
        /// </summary>
        public FSetMotorcontrolMode_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetMotorControlMode
    /// </summary>
    public class FGetMotorControlMode_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FGetMotorControlMode_Req()
          : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_MOTORCONTROL_MODE)
        {
            // nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetMotorControlMode
    /// </summary>
    public class FGetMotorControlMode_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Byte 1 is the requested mode and byte 2 is the mode actually in effect, so the two can
        /// differ, for example while a change is still pending.
        /// </summary>
        public FGetMotorControlMode_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Motorcontrol mode
        /// </summary>
        public F_TORNADO_CDMC_TRACE_MC_MODE Mode => (F_TORNADO_CDMC_TRACE_MC_MODE)Payload[1];

        /// <summary>
        /// Actual motorcontrol mode
        /// </summary>
        public F_TORNADO_CDMC_TRACE_MC_MODE ActualMode => (F_TORNADO_CDMC_TRACE_MC_MODE)Payload[2];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of SetSpeed
    /// </summary>
    public class FSetSpeed_Req : SNPFIMsg
    {
        /// <summary>
        /// Sets the nominal speed. FGetSpeed_Res reports it back at offset 1, next to the current
        /// speed at offset 5.
        /// </summary>
        public FSetSpeed_Req(float nominalSpeed)
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_SET_SPEED)
        {
            // The speed is sent as a 4-byte float and is the whole payload.
            AddSNPData(BinConvert.FloatToBytes(nominalSpeed));
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of SetSpeed
    /// </summary>
    public class FSetSpeed_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status reads byte 0 on access and throws if the payload is empty.
        /// </summary>
        public FSetSpeed_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetSpeed
    /// </summary>
    public class FGetSpeed_Req : SNPFIMsg
    {
        /// <summary>
        /// The request carries no payload.
        /// </summary>
        public FGetSpeed_Req()
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_SPEED)
        {
            //nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetSpeed
    /// </summary>
    public class FGetSpeed_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Two 4-byte floats follow the status byte: nominal at offset 1 and current at offset 5,
        /// so a complete reply is 9 bytes.
        /// </summary>
        public FGetSpeed_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Nominal speed
        /// </summary>
        public float SpeedNominal => BinConvert.BytesToFloat(Payload, 1);

        /// <summary>
        /// Current speed
        /// </summary>
        public float SpeedCurrent => BinConvert.BytesToFloat(Payload, 5);
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of SetAngle
    /// </summary>
    public class FSetAngle_Req : SNPFIMsg
    {
        /// <summary>
        /// Sets the nominal angle. FGetAngle_Res reports it back at offset 1, next to the current
        /// angle at offset 5.
        /// </summary>
        public FSetAngle_Req(float angleNominal)
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_SET_ANGLE)
        {
            // The angle is sent as a 4-byte float and is the whole payload.
            AddSNPData(BinConvert.FloatToBytes(angleNominal));
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of SetAngle
    /// </summary>
    public class FSetAngle_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status reads byte 0 on access and throws if the payload is empty.
        /// </summary>
        public FSetAngle_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetAngle
    /// </summary>
    public class FGetAngle_Req : SNPFIMsg
    {
        /// <summary>
        /// The request carries no payload.
        /// </summary>
        public FGetAngle_Req()
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_ANGLE)
        {
            //nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetAngle
    /// </summary>
    public class FGetAngle_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Nominal angle at offset 1 and current angle at offset 5, both 4-byte floats, so a
        /// complete reply is 9 bytes.
        /// </summary>
        public FGetAngle_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Nominal angle
        /// </summary>
        public float AngleNominal => BinConvert.BytesToFloat(Payload, 1);

        /// <summary>
        /// Current angle
        /// </summary>
        public float AngleCurrent => BinConvert.BytesToFloat(Payload, 5);
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of SetVd
    /// </summary>
    public class FSetVd_Req : SNPFIMsg
    {
        /// <summary>
        /// Sets Vd. The value is read back through FGetVd_Res.
        /// </summary>
        public FSetVd_Req(float vd)
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_SET_VD)
        {
            // Vd is sent as a 4-byte float and is the whole payload.
            AddSNPData(BinConvert.FloatToBytes(vd));
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of SetVd
    /// </summary>
    public class FSetVd_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status reads byte 0 on access and throws if the payload is empty.
        /// </summary>
        public FSetVd_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetVd
    /// </summary>
    public class FGetVd_Req : SNPFIMsg
    {
        /// <summary>
        /// The request carries no payload.
        /// </summary>
        public FGetVd_Req()
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_VD)
        {
            //nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetVd
    /// </summary>
    public class FGetVd_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Byte 0 is the status, and Vd follows as a 4-byte float at offset 1, so a complete reply
        /// is 5 bytes.
        /// </summary>
        public FGetVd_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Vd
        /// </summary>
        public float Vd => BinConvert.BytesToFloat(Payload, 1);
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of SetVq
    /// </summary>
    public class FSetVq_Req : SNPFIMsg
    {
        /// <summary>
        /// Sets Vq. The value is read back through FGetVq_Res.
        /// </summary>
        public FSetVq_Req(float vq)
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_SET_VQ)
        {
            // Vq is sent as a 4-byte float and is the whole payload.
            AddSNPData(BinConvert.FloatToBytes(vq));
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of SetVq
    /// </summary>
    public class FSetVq_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status reads byte 0 on access and throws if the payload is empty.
        /// </summary>
        public FSetVq_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetVq
    /// </summary>
    public class FGetVq_Req : SNPFIMsg
    {
        /// <summary>
        /// The request carries no payload.
        /// </summary>
        public FGetVq_Req()
            : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_VQ)
        {
            //nothing to do
        }
    }

    /// <summary>
    /// This class encapsulates the FiWrapper response of GetVq
    /// </summary>
    public class FGetVq_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Byte 0 is the status, and Vq follows as a 4-byte float at offset 1, so a complete reply
        /// is 5 bytes.
        /// </summary>
        public FGetVq_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        /// <summary>
        /// FI State
        /// </summary>
        public FI_STATE Status => (FI_STATE)Payload[0];

        /// <summary>
        /// Vq
        /// </summary>
        public float Vq => BinConvert.BytesToFloat(Payload, 1);
    }

    /// <summary>
    /// This class encapsulates the FiWrapper request of GetMotorControlState
    /// </summary>
    public class FGetMotorControlState_Req : SNPFIMsg
    {
        /// <summary>
        /// The request carries no payload and asks for the motor control state.
        /// </summary>
        public FGetMotorControlState_Req()
          : base(EMsgType.SNPM_MSG_TYPE_REQ, (UInt16)F_TORNADO_CDMC_TRACE_SNPM_MSG_ID.SNPM_MSG_ID_GET_MOTORCONTROL_STATE)
        {
            // nothing to do
        }
    }

}
