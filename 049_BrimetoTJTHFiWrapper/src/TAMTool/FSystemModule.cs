using System;

using Brimeto.TJ.Common.FiWrapper.Common;

using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    /// <summary>
    /// Request GetStackInfo(0xCE)
    /// </summary>
    public class FGetStackInfo_Req : SNPFIMsg
    {
        /// <summary>
        /// This request has an empty payload. The answer comes as one response followed by a
        /// separate event for each task.
        /// </summary>
        public FGetStackInfo_Req()
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xCE)
        { }
    }

    /// <summary>
    /// Response GetStackInfo(0xCE)
    /// </summary>
    public class FGetStackInfo_Res : SNPFIMsg, ISnpResponse
    {
        public FGetStackInfo_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// Get the number of task stack information events that will follow.
        /// </summary>
        public UInt32 NumberOfEvents
        {
            // This count tells how many TaskStackInfo_Evt messages to expect after this response.
            // A value of zero means none follow.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }
    }

    /// <summary>
    /// IFStackInfo_Evt(0xCE)
    /// </summary>
    public class TaskStackInfo_Evt : SNPFIMsg, ISnpEvent
    {
        public TaskStackInfo_Evt(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// Stack size.
        /// </summary>
        public UInt32 TotalBytes
        {
            // The three stack figures are 4-byte fields at 1, 5 and 9. The name starts at 13 and
            // takes the rest of the payload.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }

        /// <summary>
        /// Current free space.
        /// </summary>
        public UInt32 CurrentFreeBytes
        {
            get { return BinConvert.BytesToUInt32(Payload, 5); }
        }

        /// <summary>
        /// Lowest level for free space.
        /// </summary>
        public UInt32 MinFreeBytes
        {
            get { return BinConvert.BytesToUInt32(Payload, 9); }
        }

        /// <summary>
        /// Task Name.
        /// </summary>
        public string TaskName
        {
            // The name is decoded by BinConvert from offset 13. Its length and termination are
            // decided by that helper, not by a length field in this message.
            get { return BinConvert.BytesToString(Payload, 13); }
        }
    }

    /// <summary>
    /// Request GetHeapInfo(0xCF)
    /// </summary>
    public class FGetHeapInfo_Req : SNPFIMsg
    {
        public FGetHeapInfo_Req()
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xCF)
        { }
    }

    /// <summary>
    /// Response GetHeapInfo(0xCF)
    /// </summary>
    public class FGetHeapInfo_Res : SNPFIMsg, ISnpResponse
    {
        public FGetHeapInfo_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// Current free space in main heap.
        /// </summary>
        public UInt32 FreeSpace
        {
            // The heap fields are nine consecutive 4-byte values from offset 1 to 36, in the order
            // of these properties. No length check is done, so a shorter payload throws when a
            // later field is read.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }

        /// <summary>
        /// Number of free blocks.
        /// </summary>
        public UInt32 FreeBlocks
        {
            get { return BinConvert.BytesToUInt32(Payload, 5); }
        }

        /// <summary>
        /// Number of allocated blocks.
        /// </summary>
        public UInt32 AllocatedBlocks
        {
            get { return BinConvert.BytesToUInt32(Payload, 9); }
        }

        /// <summary>
        /// Largest block size.
        /// </summary>
        public UInt32 LargestBlock
        {
            get { return BinConvert.BytesToUInt32(Payload, 13); }
        }

        /// <summary>
        /// 64k block size.
        /// </summary>
        public UInt32 Blocks64k
        {
            get { return BinConvert.BytesToUInt32(Payload, 17); }
        }

        /// <summary>
        /// 8k block size.
        /// </summary>
        public UInt32 Blocks8k
        {
            get { return BinConvert.BytesToUInt32(Payload, 21); }
        }

        /// <summary>
        /// 1k block size.
        /// </summary>
        public UInt32 Blocks1k
        {
            get { return BinConvert.BytesToUInt32(Payload, 25); }
        }

        /// <summary>
        /// 256 byte block size.
        /// </summary>
        public UInt32 Blocks256
        {
            get { return BinConvert.BytesToUInt32(Payload, 29); }
        }

        /// <summary>
        /// Blocks smaller 256 bytes
        /// </summary>
        public UInt32 BlocksSmaller
        {
            get { return BinConvert.BytesToUInt32(Payload, 33); }
        }
    }

    /// <summary>
    /// Request RunFlashloader(0xD0)
    /// </summary>
    public class FRunFlashloader_Req : SNPFIMsg
    {
        /// <summary>
        /// The constructor sends whatever key it is given and does not compare it with this
        /// constant; choosing the key is left to the caller.
        /// </summary>
        public const UInt32 RUN_FLASHLOADER_KEY = 0xF000000F;

        public FRunFlashloader_Req(UInt32 key)
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xD0)
        {
            // The payload is just the 4-byte key.
            AddSNPData(BinConvert.UInt32ToBytes(key));
        }
    }

    /// <summary>
    /// Response RunFlashloader(0xD0)
    /// </summary>
    public class FRunFlashloader_Res : SNPFIMsg, ISnpResponse
    {
        public FRunFlashloader_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }
    }

    /// <summary>
    /// Request GetTaskInfo(0xD1)
    /// </summary>
    public class FGetTaskInfo_Req : SNPFIMsg
    {
        public FGetTaskInfo_Req()
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xD1)
        { }
    }

    /// <summary>
    /// Response GetTaskInfo(0xD1)
    /// </summary>
    public class FGetTaskInfo_Res : SNPFIMsg, ISnpResponse
    {
        public FGetTaskInfo_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// Get the number of task informations that follow.
        /// </summary>
        public UInt32 NumberOfEvents
        {
            // This count tells how many TaskInfo_Evt messages follow this response.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }
    }

    /// <summary>
    /// IFTaskInfo_Evt(0xD1)
    /// </summary>
    public class TaskInfo_Evt : SNPFIMsg, ISnpEvent
    {
        public TaskInfo_Evt(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// Base address of the stack.
        /// </summary>
        public UInt32 StackBaseAddress
        {
            // The first four stack fields are 4-byte values at 1, 5, 9 and 13. The single-byte
            // fields State and Priority follow at 17 and 18, so the 4-byte fields after them start
            // at odd offsets (19, 23, 27, 31, 35).
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }

        /// <summary>
        /// Stack size.
        /// </summary>
        public UInt32 StackTotalBytes
        {
            get { return BinConvert.BytesToUInt32(Payload, 5); }
        }

        /// <summary>
        /// Current free space.
        /// </summary>
        public UInt32 StackCurrentFreeBytes
        {
            get { return BinConvert.BytesToUInt32(Payload, 9); }
        }

        /// <summary>
        /// Lowest level for free space.
        /// </summary>
        public UInt32 StackMinFreeBytes
        {
            get { return BinConvert.BytesToUInt32(Payload, 13); }
        }

        /// <summary>
        /// Current state of the task.
        /// </summary>
        public byte State
        {
            // The state is returned as a raw byte with no mapping to names here.
            get { return Payload[17]; }
        }

        /// <summary>
        /// Current priority of the task (dynamic value).
        /// </summary>
        public byte Priority
        {
            get { return Payload[18]; }
        }

        /// <summary>
        ///  Counter for tick ISR counter.
        /// </summary>
        public UInt32 ExecutionTime
        {
            get { return BinConvert.BytesToUInt32(Payload, 19); }
        }

        /// <summary>
        ///  If task is pending can contain semaphore/mutex.
        /// </summary>
        public UInt32 WaitObjectAddress
        {
            get { return BinConvert.BytesToUInt32(Payload, 23); }
        }

        /// <summary>
        /// Mask for waiting for special events.
        /// </summary>
        public UInt32 EventFlags
        {
            get { return BinConvert.BytesToUInt32(Payload, 27); }
        }

        /// <summary>
        /// System messages protocol.
        /// </summary>
        public UInt32 MostRecentSystemMessage
        {
            get { return BinConvert.BytesToUInt32(Payload, 31); }
        }

        public UInt32 MostRecentSystemMessageTimestamp
        {
            get { return BinConvert.BytesToUInt32(Payload, 35); }
        }

        /// <summary>
        /// Task Name.
        /// </summary>
        public string TaskName
        {
            // The name starts at 39, after eleven fixed fields: 1 + 4 * 4 + 2 + 5 * 4 = 39.
            get { return BinConvert.BytesToString(Payload, 39); }
        }
    }

    /// <summary>
    /// Request GetMainStacksInformation(0xD9)
    /// </summary>
    public class FgetMainStacksInformation_Req : SNPFIMsg
    {
        public FgetMainStacksInformation_Req()
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xD9)
        { }
    }

    /// <summary>
    /// Response GetMainStacksInformation(0xD9)
    /// </summary>
    public class FgetMainStacksInformation_Res : SNPFIMsg, ISnpResponse
    {
        public FgetMainStacksInformation_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        /// <summary>
        /// Size of Main Stack in Byte.
        /// </summary>
        public UInt32 MainStackSize
        {
            // The six 4-byte fields run from 1 to 24: three for the main stack, then three for the
            // process stack. Within each group the order is size, minimum free, current free.
            // TaskInfo_Evt uses current free before minimum free, so take care not to mix them up.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }

        /// <summary>
        /// Minimum free bytes in Main Stack.
        /// </summary>
        public UInt32 MainStackMinFreeBytes
        {
            get { return BinConvert.BytesToUInt32(Payload, 5); }
        }

        /// <summary>
        /// Current free bytes in Main Stack.
        /// </summary>
        public UInt32 MainStackCurrentFreeBytes
        {
            get { return BinConvert.BytesToUInt32(Payload, 9); }
        }

        /// <summary>
        /// Size of Process Stack in Bytes.
        /// </summary>
        public UInt32 ProcessStackSize
        {
            get { return BinConvert.BytesToUInt32(Payload, 13); }
        }

        /// <summary>
        /// Minimum free bytes in Process Stack.
        /// </summary>
        public UInt32 ProcessStackMinFreeBytes
        {
            get { return BinConvert.BytesToUInt32(Payload, 17); }
        }

        /// <summary>
        /// Current free bytes in Process Stack.
        /// </summary>
        public UInt32 ProcessStackCurrentFreeBytes
        {
            get { return BinConvert.BytesToUInt32(Payload, 21); }
        }
    }

    /// <summary>
    /// 
    /// Request 0xDC
    /// </summary>
    public class FGetI2CMasterStatistics_Req : SNPFIMsg
    {
        public FGetI2CMasterStatistics_Req()
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xDC)
        { }
    }
    /// <summary>
    /// Response for direct I2C transmissions of AITAMController.
    /// </summary>
    public class FGetI2CMasterStatistics_Res : SNPFIMsg, ISnpResponse
    {
        public FGetI2CMasterStatistics_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }
        
        public UInt32 MessagesSent
        {
            // The counters are eleven 4-byte values at offsets 1 to 41. They are read without a
            // length check.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }

        public UInt32 MessagesReceived
        {
            get { return BinConvert.BytesToUInt32(Payload, 5); }
        }

        public UInt32 SendErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 9); }
        }

        public UInt32 SendPortClosedErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 13); }
        }

        public UInt32 SendRepetitions
        {
            get { return BinConvert.BytesToUInt32(Payload, 17); }
        }

        public UInt32 ReceiveErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 21); }
        }

        public UInt32 ReceiveReadErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 25); }
        }

        public UInt32 ReceivedInvalidLength
        {
            get { return BinConvert.BytesToUInt32(Payload, 29); }
        }

        public UInt32 ReceivedInvalidMessage
        {
            get { return BinConvert.BytesToUInt32(Payload, 33); }
        }

        public UInt32 ReceivePollErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 37); }
        }

        public UInt32 CtlTimeoutIssues
        {
            get { return BinConvert.BytesToUInt32(Payload, 41); }
        }

        /// <summary>
        /// Available since 100.102.00.
        /// </summary>
        public UInt32 ReceivePollNacks
        {
            // The last counter sits at 45 to 48, so it needs at least 49 bytes. A shorter payload
            // returns 0, which cannot be told apart from a genuine zero count.
            get { return (Payload.Length >= 49) ? BinConvert.BytesToUInt32(Payload, 45) : 0; }
        }
    }

    /// <summary>
    /// 
    /// Request 0xDD
    /// </summary>
    public class FGetI2CMultiMasterStatistics_Req : SNPFIMsg
    {
        public FGetI2CMultiMasterStatistics_Req(Byte i2cSlaveAddress7)
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xDD)
        {
            // The payload is one byte, the 7-bit slave address passed as given. The firmware
            // echoes it back at Payload[1] in the response.
            AddSNPData(new Byte[] { i2cSlaveAddress7 });
        }
    }
    /// <summary>
    /// Response for multi-master I2C transmissions of AITAMController.
    /// </summary>
    public class FGetI2CMultiMasterStatistics_Res : SNPFIMsg, ISnpResponse
    {
        public FGetI2CMultiMasterStatistics_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        public Byte I2CSlaveAddress7
        {
            // Because the address byte sits at index 1, every counter below is shifted by one
            // compared with FGetI2CMasterStatistics_Res, running 2, 6 and so on up to 42.
            get { return Payload[1]; }
        }

        public UInt32 MessagesSent
        {
            get { return BinConvert.BytesToUInt32(Payload, 2); }
        }

        public UInt32 MessagesReceived
        {
            get { return BinConvert.BytesToUInt32(Payload, 6); }
        }

        public UInt32 SendErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 10); }
        }

        public UInt32 SendPortClosedErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 14); }
        }

        public UInt32 SendRepetitions
        {
            get { return BinConvert.BytesToUInt32(Payload, 18); }
        }
        
        public UInt32 ReceiveErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 22); }
        }

        public UInt32 ReceiveReadErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 26); }
        }

        public UInt32 ReceivedInvalidLength
        {
            get { return BinConvert.BytesToUInt32(Payload, 30); }
        }

        public UInt32 ReceivedInvalidMessage
        {
            get { return BinConvert.BytesToUInt32(Payload, 34); }
        }

        public UInt32 ReceivePollErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 38); }
        }


        /// <summary>
        /// Received NACKs when polling via FFLUSH and FSYNCH.
        /// </summary>
        public UInt32 ReceivePollNacks
        {
            // Unlike the single-master response, this counter is read without a length check. A
            // 45-byte payload would throw here instead of returning 0.
            get { return BinConvert.BytesToUInt32(Payload, 42); }
        }
    }


    /// <summary>
    /// Request GetUsbStatistics(0xDE)
    /// </summary>
    public class FGetUsbStatistics_Req : SNPFIMsg
    {
        public FGetUsbStatistics_Req()
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xDE)
        { }
    }

    /// <summary>
    /// Response GetUsbStatistics(0xDE)
    /// </summary>
    public class FGetUsbStatistics_Res : SNPFIMsg, ISnpResponse
    {
        public FGetUsbStatistics_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        public UInt32 MessagesSent
        {
            // The fields are thirteen 4-byte counters at 1 to 49, read without a length check,
            // then an optional field at 53.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }

        public UInt32 MessagesReceived
        {
            get { return BinConvert.BytesToUInt32(Payload, 5); }
        }

        // Sent directly from the given relative position in mems_a and not via temporary buffer.
        public UInt32 SentInternalsFromMemsA
        {
            get { return BinConvert.BytesToUInt32(Payload, 9); }
        }

        // Received directly to the given relative position in mems_a and not via temporary buffer.
        public UInt32 ReceivedInternalsToMemsA
        {
            get { return BinConvert.BytesToUInt32(Payload, 13); }
        }

        public UInt32 SendErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 17); }
        }

        // No send attempt was started because The fPort was opened but FStartOpenPort has not yet been called or
        // The USB master has not yet configured the device or
        // The device is detected as unplugged (detached).
        public UInt32 SendWhileNotConfigured
        {
            get { return BinConvert.BytesToUInt32(Payload, 21); }
        }

        // Reception failed (but not due to a restart)
        public UInt32 ReceiveErrors
        {
            get { return BinConvert.BytesToUInt32(Payload, 25); }
        }

        public UInt32 ReceivedInvalidMessages
        {
            get { return BinConvert.BytesToUInt32(Payload, 29); }
        }

        // Reception failed as a full pool no longer contained enough space.
        public UInt32 RejectedRxPacketCounter
        {
            get { return BinConvert.BytesToUInt32(Payload, 33); }
        }

        // Timestamp of last rejected reception.
        public UInt32 LastRejectedRxPacketTimestamp
        {
            // This is a raw firmware timestamp. It is passed through without conversion.
            get { return BinConvert.BytesToUInt32(Payload, 37); }
        }

        // Number of out packets that are currently in use somewhere (e.g. I/O buffers, used by transmission or used by SNP higher layer).
        public UInt32 CurrentOutPacketPoolAllocations
        {
            get { return BinConvert.BytesToUInt32(Payload, 41); }
        }

        /// <summary>
        /// Overall number of allocations performed from this fs_out_packet_pool until this function call (we might not be able to name how much history is
        /// influ-enced by the four-byte type, e.g. if it influences 1 h or 4 years of operation or something similar).
        /// </summary>
        public UInt32 OverallOutPacketPoolAllocations
        {
            get { return BinConvert.BytesToUInt32(Payload, 45); }
        }

        // Max of CurrentOutPacketPoolAllocations ever observed until this function call.
        public UInt32 MaxOutPacketPoolAllocations
        {
            get { return BinConvert.BytesToUInt32(Payload, 49); }
        }

        // For recipients of last transmission.
        // <uint.Max> if timeout statistics are not available.
        public uint SendTimeoutErrors
        {
            // This field only exists when the payload reaches byte 56, which takes 57 bytes.
            // Shorter payloads give uint.MaxValue as a marker for "not available", not 0, so
            // callers must test for that value before treating it as a count.
            get { return (Payload.Length >= 57) ? BinConvert.BytesToUInt32(Payload, 53) : uint.MaxValue; }
        }
    }

    /// <summary>
    /// 
    /// Request 0xE6
    /// </summary>
    public class FGetDiscardedSystemMessageCount_Req : SNPFIMsg
    {
        public FGetDiscardedSystemMessageCount_Req()
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xE6)
        { }
    }

    /// <summary>
    /// 
    /// Response 0xE6
    /// </summary>
    public class FGetDiscardedSystemMessageCount_Res : SNPFIMsg, ISnpResponse
    {
        public FGetDiscardedSystemMessageCount_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

        public UInt32 DiscardedCount
        {
            // This is the count as held by the firmware. Request 0xE7 resets it, so a read after
            // clearing starts again from the new baseline.
            get { return BinConvert.BytesToUInt32(Payload, 1); }
        }
    }

    /// <summary>
    /// 
    /// Request 0xE7
    /// </summary>
    public class FClearDiscardedSystemMessageCount_Req : SNPFIMsg
    {
        /// <summary>
        /// The payload is empty. The response carries only a status byte.
        /// </summary>
        public FClearDiscardedSystemMessageCount_Req()
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0xE7)
        { }
    }

    /// <summary>
    /// 
    /// Response 0xE7
    /// </summary>
    public class FClearDiscardedSystemMessageCount_Res : SNPFIMsg, ISnpResponse
    {
        public FClearDiscardedSystemMessageCount_Res(SNPFIMsg Msg)
            : base(Msg)
        { }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }
    }
}
