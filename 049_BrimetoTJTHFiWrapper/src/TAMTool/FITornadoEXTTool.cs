/*
 * Builds outgoing SNP request messages and decodes incoming responses for a set of motor-driver,
 * serial-driver, debug and target-search commands. Each _Req class passes the acknowledged-request
 * type and a numeric message id to the SNPFIMsg base, then appends its arguments with AddSNPData,
 * so the call order in each constructor is the byte layout of the payload. Each _Res class wraps
 * an already received SNPFIMsg and decodes fields from fixed offsets in Payload on every property
 * read, with byte 0 always holding the FI_STATE status. The classes hold no state of their own and
 * do not refer to one another.
 */
using System;
using System.Linq;
using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    /// <summary>
    /// Request for TST_ENABLE_CURRENT_MSG
    /// </summary>
    public class FEnableCurrent_Req : SNPFIMsg
    {
        /// <summary>
        /// Sends message id 102 with a two-byte payload: the axis at byte 0 and the enable flag at
        /// byte 1, encoded as 1 for true and 0 for false.
        /// </summary>
        public FEnableCurrent_Req(F_TAM_TOOL_TEST_ENABLE_CURRENT_AXIS axis, bool enable)
            : base(EMsgType.eAckReq, (UInt16)102)
        {
            // The axis enum is written as a single byte; if its value exceeds 255, the default
            // unchecked conversion keeps only the low eight bits, e.g. 256 becomes 0.
            AddSNPData(new byte[] { (byte)axis });
            AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
        }
    }

    /// <summary>
    /// Response from the SNP TST_ENABLE_CURRENT_MSG
    /// </summary>
    public class FEnableCurrent_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Wraps a message that has already been received; the property below decodes from its
        /// Payload on each access rather than caching a value.
        /// </summary>
        public FEnableCurrent_Res(SNPFIMsg Msg) : base(Msg) { }

        /// <summary>
        /// Byte 0 is cast straight to FI_STATE with no range check, so a status byte with no
        /// matching enum member still yields a numeric enum value rather than an error.
        /// </summary>
        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Request for TST_SET_CURRENT_MSG
    /// </summary>
    public class FSetCurrent_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 104 with two one-byte fields, axis then level; both enums are narrowed to a
        /// byte the same way as in FEnableCurrent_Req.
        /// </summary>
        public FSetCurrent_Req(F_TAM_TOOL_TEST_SET_CURRENT_AXIS Axis, F_TAM_TOOL_TEST_SET_CURRENT_LEVEL Level)
            : base(EMsgType.eAckReq, (UInt16)104)
        {
            AddSNPData(new byte[] { (byte)Axis });
            AddSNPData(new byte[] { (byte)Level });
        }
    }

    /// <summary>
    /// Response from the SNP TST_SET_CURRENT_MSG
    /// </summary>
    public class FSetCurrent_Res : SNPFIMsg, ISnpResponse
    {
        public FSetCurrent_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Request for TST_MOVE_STEPS_MSG
    /// </summary>
    public class FMoveSteps_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 107 with a nine-byte payload: axis at byte 0, the frequency in bytes 1 to 4
        /// and the step count in bytes 5 to 8, each four-byte value laid out by BinConvert.
        /// </summary>
        public FMoveSteps_Req(F_TAM_TOOL_TEST_MOVE_STEPS_AXIS axis, int frequency, uint steps)
            : base(EMsgType.eAckReq, (UInt16)107)
        {
            AddSNPData(new byte[] { (byte)axis });
            // Frequency is a signed int while steps is unsigned, and each goes through the
            // BinConvert method for its own type.
            AddSNPData(BinConvert.Int32ToBytes(frequency));
            AddSNPData(BinConvert.UInt32ToBytes(steps));
        }
    }

    /// <summary>
    /// Response from the SNP TST_MOVE_STEPS_Msg
    /// </summary>
    public class FMoveSteps_Res : SNPFIMsg, ISnpResponse
    {
        public FMoveSteps_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Request for TST_MOVE_STEPS_EX_MSG
    /// </summary>
    public class FMoveStepsEx_Req : SNPFIMsg
    {
        /// <summary>
        /// Same layout as FMoveSteps_Req up to byte 8, followed by the resolution byte at offset 9
        /// for a ten-byte payload, sent under id 108 instead of 107.
        /// </summary>
        public FMoveStepsEx_Req(F_TAM_TOOL_TEST_MOVE_STEPS_EX_AXIS axis, int frequency, uint steps, F_TAM_TOOL_TEST_MOVE_STEPS_EX_RESOLUTION resolution)
            : base(EMsgType.eAckReq, (UInt16)108)
        {
            AddSNPData(new byte[] { (byte)axis });
            AddSNPData(BinConvert.Int32ToBytes(frequency));
            AddSNPData(BinConvert.UInt32ToBytes(steps));
            // The resolution is appended last, so an FMoveSteps_Req payload with the same axis,
            // frequency and steps is an exact prefix of this one.
            AddSNPData(new byte[] { (byte)resolution });
        }
    }

    /// <summary>
    /// Response from the SNP TST_MOVE_STEPS_EX_MSG
    /// </summary>
    public class FMoveStepsEx_Res : SNPFIMsg, ISnpResponse
    {
        public FMoveStepsEx_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Request for TST_SET_MICROSTEP_RESOLUTION_MSG
    /// </summary>
    public class FTestSetMicrostepResolution_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 106 with two single-byte fields: axis at byte 0, resolution at byte 1.
        /// </summary>
        public FTestSetMicrostepResolution_Req(F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_AXIS axis, F_TAM_TOOL_TEST_SET_MICROSTEP_RESOLUTION_RESOLUTION resolution)
            : base(EMsgType.eAckReq, (UInt16)106)
        {
            AddSNPData(new byte[] { (byte)axis });
            AddSNPData(new byte[] { (byte)resolution });
        }
    }

    /// <summary>
    /// Response from the SNP TST_SET_MICROSTEP_RESOLUTION_Msg
    /// </summary>
    public class FTestSetMicrostepResolution_Res : SNPFIMsg, ISnpResponse
    {
        public FTestSetMicrostepResolution_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Request for TST_GET_SERIAL_DRIVER_INFORMATION_Msg
    /// </summary>
    public class FGetSerialDriverInformation_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 133 with a one-byte payload selecting the driver to query.
        /// </summary>
        public FGetSerialDriverInformation_Req(F_TAM_TOOL_GET_SERIAL_DRIVER_INFORMATION_DRIVER_ID driverId)
            : base(EMsgType.eAckReq, (UInt16)133)
        {
            AddSNPData(new byte[] { (byte)driverId });
        }
    }

    /// <summary>
    /// Response from the SNP TST_GET_SERIAL_DRIVER_INFORMATION_Msg
    /// </summary>
    public class FGetSerialDriverInformation_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Payload layout: status at byte 0, fifteen UInt32 counters at offsets 1, 5, 9 and on up
        /// to 57 (each offset is 1 + 4 × its position), then nine optional pool fields from offset
        /// 61 to 93; a complete response is 97 bytes.
        /// </summary>
        public FGetSerialDriverInformation_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        /// <summary>
        /// The fifteen fixed counters up to FiFoFullErrors are read without a length check, so they
        /// need a payload of at least 61 bytes, the end of the field at offset 57.
        /// </summary>
        public UInt32 MessagesSent
        {
            get
            {
                // Example: MessagesSent is counter 0, so its offset is 1 + 4 × 0 = 1; SendErrors
                // is counter 5, giving 1 + 4 × 5 = 21.
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        public UInt32 MessagesReceived
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 5);
            }
        }

        public UInt32 RxMultiMessages
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 9);
            }
        }

        public UInt32 LastRxTimestamp
        {
            get
            {
                // LastRxTimestamp and LastTxTimestamp are returned as the raw UInt32 values from
                // the payload; no unit conversion is applied here.
                return BinConvert.BytesToUInt32(Payload, 13);
            }
        }

        public UInt32 LastTxTimestamp
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 17);
            }
        }

        public UInt32 SendErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 21);
            }
        }

        public UInt32 SendTimeoutErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 25);
            }
        }

        public UInt32 TxDmaErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 29);
            }
        }

        public UInt32 ReceiveErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 33);
            }
        }

        public UInt32 RxUartErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 37);
            }
        }

        public UInt32 RxDmaErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 41);
            }
        }

        public UInt32 SlipDecodeErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 45);
            }
        }

        public UInt32 BufferOverflowErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 49);
            }
        }

        public UInt32 OutOfBuffersErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 53);
            }
        }

        /// <summary>
        /// Last unguarded field: it occupies bytes 57 to 60.
        /// </summary>
        public UInt32 FiFoFullErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 57);
            }
        }

        /// <summary>
        /// First of three counters per pool for pools 0 to 2, stored in the order max buffers, max
        /// allocations, overall allocations.
        /// </summary>
        public UInt32 MaxRxBuffersPool0
        {
            get
            {
                // Pool counters were appended after byte 60; a payload that ends before the whole
                // field yields UInt32.MaxValue as a "not reported" marker rather than reading past
                // the end.
                if (Payload.Length <= (64))
                {
                    return UInt32.MaxValue;
                }
                return BinConvert.BytesToUInt32(Payload, 61);
            }
        }

        public UInt32 MaxRxBufferAllocationsPool0
        {
            get
            {
                // Each later pool field moves both the guard and the offset on by 4, e.g. guard 68
                // with read at 65; the same UInt32.MaxValue marker applies.
                if (Payload.Length <= (68))
                {
                    return UInt32.MaxValue;
                }
                return BinConvert.BytesToUInt32(Payload, 65);
            }
        }

        public UInt32 OverallRxBufferAllocationsPool0
        {
            get
            {
                // Worked example: a 72-byte payload has indexes 0 to 71, so only three of the four
                // bytes at 69 to 72 exist and the getter returns UInt32.MaxValue; at 73 bytes the
                // read goes ahead.
                if (Payload.Length <= (72))
                {
                    return UInt32.MaxValue;
                }
                return BinConvert.BytesToUInt32(Payload, 69);
            }
        }

        /// <summary>
        /// Pool 1 repeats pool 0's three-field pattern twelve bytes further on: offset 73 is
        /// MaxRxBuffersPool0's 61 plus 12, with the guard moving from 64 to 76.
        /// </summary>
        public UInt32 MaxRxBuffersPool1
        {
            get
            {
                if (Payload.Length <= (76))
                {
                    return UInt32.MaxValue;
                }
                return BinConvert.BytesToUInt32(Payload, 73);
            }
        }

        public UInt32 MaxRxBufferAllocationsPool1
        {
            get
            {
                if (Payload.Length <= (80))
                {
                    return UInt32.MaxValue;
                }
                return BinConvert.BytesToUInt32(Payload, 77);
            }
        }

        public UInt32 OverallRxBufferAllocationsPool1
        {
            get
            {
                if (Payload.Length <= (84))
                {
                    return UInt32.MaxValue;
                }
                return BinConvert.BytesToUInt32(Payload, 81);
            }
        }

        /// <summary>
        /// Pool 2 again adds 12: offset 85 is 73 plus 12, guard 88.
        /// </summary>
        public UInt32 MaxRxBuffersPool2
        {
            get
            {
                if (Payload.Length <= (88))
                {
                    return UInt32.MaxValue;
                }
                return BinConvert.BytesToUInt32(Payload, 85);
            }
        }

        public UInt32 MaxRxBufferAllocationsPool2
        {
            get
            {
                if (Payload.Length <= (92))
                {
                    return UInt32.MaxValue;
                }
                return BinConvert.BytesToUInt32(Payload, 89);
            }
        }

        public UInt32 OverallRxBufferAllocationsPool2
        {
            get
            {
                // Guard 96 with offset 93 is the final field; a 61-byte payload makes all nine
                // pool getters return UInt32.MaxValue, and a real counter equal to UInt32.MaxValue
                // cannot be told apart from an absent one.
                if (Payload.Length <= (96))
                {
                    return UInt32.MaxValue;
                }
                return BinConvert.BytesToUInt32(Payload, 93);
            }
        }
    }

    /// <summary>
    /// Request for TAM_TOOL_DBG_INVOKE_ACTION_MSG
    /// </summary>
    public class FDebugInvokeAction_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 211 with a 20-byte payload of five four-byte signed values: the action id at
        /// offset 0 followed by param0 to param3 at offsets 4, 8, 12 and 16.
        /// </summary>
        public FDebugInvokeAction_Req(F_TAM_TOOL_DBG_INVOKE_ACTION_ACTIONID actionId, int param0, int param1, int param2, int param3)
            : base(EMsgType.eAckReq, (UInt16)211)
        {
            // Unlike the axis enums elsewhere, the action id is converted to Int32 and written as
            // four bytes rather than narrowed to one.
            AddSNPData(BinConvert.Int32ToBytes((Int32)actionId));
            AddSNPData(BinConvert.Int32ToBytes(param0));
            AddSNPData(BinConvert.Int32ToBytes(param1));
            AddSNPData(BinConvert.Int32ToBytes(param2));
            AddSNPData(BinConvert.Int32ToBytes(param3));
        }
    }

    /// <summary>
    /// Response from the SNP TAM_TOOL_DBG_INVOKE_ACTION_MSG
    /// </summary>
    public class FDebugInvokeAction_Res : SNPFIMsg, ISnpResponse
    {
        public FDebugInvokeAction_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        /// <summary>
        /// The action id comes back at bytes 1 to 4, after the status byte, ahead of the four
        /// results.
        /// </summary>
        public F_TAM_TOOL_DBG_INVOKE_ACTION_ACTIONID ActionId
        {
            get
            {
                // The Int32 is cast to the enum without validation, so an id the enum does not
                // define still comes back as a numeric enum value.
                return (F_TAM_TOOL_DBG_INVOKE_ACTION_ACTIONID)BinConvert.BytesToInt32(Payload, 1);
            }
        }

        /// <summary>
        /// Result0 to Result3 are signed four-byte values at offsets 5, 9, 13 and 17; a full
        /// response is 21 bytes.
        /// </summary>
        public Int32 Result0
        {
            get
            {
                return BinConvert.BytesToInt32(Payload, 5);
            }
        }

        public Int32 Result1
        {
            get
            {
                return BinConvert.BytesToInt32(Payload, 9);
            }
        }

        public Int32 Result2
        {
            get
            {
                return BinConvert.BytesToInt32(Payload, 13);
            }
        }

        public Int32 Result3
        {
            get
            {
                return BinConvert.BytesToInt32(Payload, 17);
            }
        }
    }

    /// <summary>
    /// Request for TAM_TOOL_GET_TMC2130_CONFIG_MSG
    /// </summary>
    public class FGetTMC2130Config_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 160 with a one-byte axis payload.
        /// </summary>
        public FGetTMC2130Config_Req(F_TAM_TOOL_GET_TMC2130_CONFIG_AXIS axis)
            : base(EMsgType.eAckReq, (UInt16)160)
        {
            AddSNPData(new byte[] { (byte)axis });
        }
    }

    /// <summary>
    /// Response from the SNP TAM_TOOL_GET_TMC2130_CONFIG_MSG
    /// </summary>
    public class FGetTMC2130Config_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status at byte 0, then eight UInt32 values at offsets 1 to 29 in the same order as the
        /// eight values FSetTMC2130Config_Req takes after the axis, so values read here line up
        /// with that constructor's parameters; a full response is 33 bytes.
        /// </summary>
        public FGetTMC2130Config_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        public UInt32 GlobalConfig
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        public UInt32 IHoldIRunConfig
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 5);
            }
        }

        public UInt32 ChopperConfig
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 9);
            }
        }

        public UInt32 CoolConfig
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 13);
            }
        }

        public UInt32 PWMConfig
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 17);
            }
        }

        public UInt32 THigh
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 21);
            }
        }

        public UInt32 PwmThreshold
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 25);
            }
        }

        public UInt32 CoolThreshold
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 29);
            }
        }
    }

    /// <summary>
    /// Request for TAM_TOOL_SET_TMC2130_CONFIG_MSG
    /// </summary>
    public class FSetTMC2130Config_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 161; the payload is the axis byte followed by eight four-byte values, 33
        /// bytes in all, so each value sits at offset 1 + 4 × its position, e.g. tCoolThreshold,
        /// position 7, at 29.
        /// </summary>
        public FSetTMC2130Config_Req(
                F_TAM_TOOL_SET_TMC2130_CONFIG_AXIS axis,
                UInt32 globalConfig,
                UInt32 iHoldIRunConfig,
                UInt32 chopperConfig,
                UInt32 coolConfig,
                UInt32 pWMConfig,
                UInt32 tHigh,
                UInt32 tPwmThreshold,
                UInt32 tCoolThreshold)
            : base(EMsgType.eAckReq, (UInt16)161)
        {
            AddSNPData(new byte[] { (byte)axis });
            AddSNPData(BinConvert.UInt32ToBytes(globalConfig));
            AddSNPData(BinConvert.UInt32ToBytes(iHoldIRunConfig));
            AddSNPData(BinConvert.UInt32ToBytes(chopperConfig));
            AddSNPData(BinConvert.UInt32ToBytes(coolConfig));
            AddSNPData(BinConvert.UInt32ToBytes(pWMConfig));
            AddSNPData(BinConvert.UInt32ToBytes(tHigh));
            AddSNPData(BinConvert.UInt32ToBytes(tPwmThreshold));
            AddSNPData(BinConvert.UInt32ToBytes(tCoolThreshold));
        }
    }

    /// <summary>
    /// Response from the SNP TAM_TOOL_SET_TMC2130_CONFIG_MSG
    /// </summary>
    public class FSetTMC2130Config_Res : SNPFIMsg, ISnpResponse
    {
        public FSetTMC2130Config_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Request for TAM_TOOL_GET_TMC2130_STATE_MSG
    /// </summary>
    public class FGetTMC2130State_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 162 with a one-byte axis payload.
        /// </summary>
        public FGetTMC2130State_Req(F_TAM_TOOL_GET_TMC2130_STATE_AXIS axis)
            : base(EMsgType.eAckReq, (UInt16)162)
        {
            AddSNPData(new byte[] { (byte)axis });
        }
    }

    /// <summary>
    /// Response from the SNP TAM_TOOL_GET_TMC2130_STATE_MSG
    /// </summary>
    public class FGetTMC2130State_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Status at byte 0, then seven four-byte fields at offsets 1 to 25; a full response is 29
        /// bytes.
        /// </summary>
        public FGetTMC2130State_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        public UInt32 GlobalStatus
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        public UInt32 MicrostepCounter
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 5);
            }
        }

        /// <summary>
        /// CurrentA and CurrentB are the only fields in this response decoded as signed, so
        /// negative readings keep their sign; the others are unsigned.
        /// </summary>
        public Int32 CurrentA
        {
            get
            {
                return BinConvert.BytesToInt32(Payload, 9);
            }
        }

        public Int32 CurrentB
        {
            get
            {
                return BinConvert.BytesToInt32(Payload, 13);
            }
        }

        public UInt32 DriverStatus
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 17);
            }
        }

        public UInt32 TStep
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 21);
            }
        }

        /// <summary>
        /// ChopperConfig is read at offset 25 here but at offset 9 in FGetTMC2130Config_Res; each
        /// response has its own layout, so offsets cannot be shared between the two classes.
        /// </summary>
        public UInt32 ChopperConfig
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 25);
            }
        }
    }

    /// <summary>
    /// Request for TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_MSG
    /// </summary>
    public class FSetTMC2130MsLookupTable_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 163; the payload is the axis byte then ten four-byte values: segments 0 to 7
        /// at offsets 1 to 29, differenceMode at 33 and startValues at 37, for 41 bytes.
        /// </summary>
        public FSetTMC2130MsLookupTable_Req(
                F_TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_AXIS axis,
                UInt32 segment0,
                UInt32 segment1,
                UInt32 segment2,
                UInt32 segment3,
                UInt32 segment4,
                UInt32 segment5,
                UInt32 segment6,
                UInt32 segment7,
                UInt32 differenceMode,
                UInt32 startValues)
            : base(EMsgType.eAckReq, (UInt16)163)
        {
            AddSNPData(new byte[] { (byte)axis });
            AddSNPData(BinConvert.UInt32ToBytes(segment0));
            AddSNPData(BinConvert.UInt32ToBytes(segment1));
            AddSNPData(BinConvert.UInt32ToBytes(segment2));
            AddSNPData(BinConvert.UInt32ToBytes(segment3));
            AddSNPData(BinConvert.UInt32ToBytes(segment4));
            AddSNPData(BinConvert.UInt32ToBytes(segment5));
            AddSNPData(BinConvert.UInt32ToBytes(segment6));
            AddSNPData(BinConvert.UInt32ToBytes(segment7));
            AddSNPData(BinConvert.UInt32ToBytes(differenceMode));
            AddSNPData(BinConvert.UInt32ToBytes(startValues));
        }
    }

    /// <summary>
    /// Response from the SNP TAM_TOOL_SET_TMC2130_MS_LOOKUP_TABLE_MSG
    /// </summary>
    public class FSetTMC2130MsLookupTable_Res : SNPFIMsg, ISnpResponse
    {
        public FSetTMC2130MsLookupTable_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Request for TAM_TOOL_STOP_LL_MOVEMENT_MSG
    /// </summary>
    public class FStopLowLevelMovement_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 164 with a one-byte axis payload.
        /// </summary>
        public FStopLowLevelMovement_Req(F_TAM_TOOL_STOP_LL_MOVEMENT_AXIS axis)
            : base(EMsgType.eAckReq, (UInt16)164)
        {
            AddSNPData(new byte[] { (byte)axis });
        }
    }

    /// <summary>
    /// Response from the SNP TAM_TOOL_STOP_LL_MOVEMENT_MSG
    /// </summary>
    public class FStopLowLevelMovement_Res : SNPFIMsg, ISnpResponse
    {
        public FStopLowLevelMovement_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Request for TAM_TOOL_GET_SEARCH_TARGET_COUNT_MSG
    /// </summary>
    public class FGetSearchTargetCount_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 170; no AddSNPData call is made, so the request carries no payload data.
        /// </summary>
        public FGetSearchTargetCount_Req()
            : base(EMsgType.eAckReq, (UInt16)170)
        {

        }
    }

    /// <summary>
    /// Response from the SNP TAM_TOOL_GET_SEARCH_TARGET_COUNT_MSG
    /// </summary>
    public class FGetSearchTargetCount_Res : SNPFIMsg, ISnpResponse
    {
        public FGetSearchTargetCount_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        /// <summary>
        /// The count is read from bytes 1 to 4, after the status byte.
        /// </summary>
        public UInt32 TargetCount
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }
    }

    /// <summary>
    /// Request for TAM_TOOL_GET_SEARCH_TARGET_BY_INDEX_MSG
    /// </summary>
    public class FGetSearchTargetByIndex_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 171; the index is sent as a four-byte unsigned value, not narrowed to a byte
        /// like the axis fields.
        /// </summary>
        public FGetSearchTargetByIndex_Req(UInt32 index)
            : base(EMsgType.eAckReq, (UInt16)171)
        {
            AddSNPData(BinConvert.UInt32ToBytes(index));
        }
    }

    /// <summary>
    /// Response from the SNP TAM_TOOL_GET_SEARCH_TARGET_BY_INDEX_MSG
    /// </summary>
    public class FGetSearchTargetByIndex_Res : SNPFIMsg, ISnpResponse
    {
        public FGetSearchTargetByIndex_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        /// <summary>
        /// Layout after the status: index at 1, two unsigned angles at 5 and 9, three floats at 13,
        /// 17 and 21, then two four-byte flags at 25 and 29; a full response is 33 bytes.
        /// </summary>
        public UInt32 Index
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        public UInt32 AbsoluteTargetAngleHz
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 5);
            }
        }

        public UInt32 AbsoluteTargetAngleVe
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 9);
            }
        }

        public float TargetSize
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 13);
            }
        }

        public float EstimatedTargetDistance
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 17);
            }
        }

        public float MatchingCost
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 21);
            }
        }

        /// <summary>
        /// The flag occupies a whole four-byte word and any non-zero value counts as true, not only
        /// 1.
        /// </summary>
        public bool IsWithinSearchWindow
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 25) != 0;
            }
        }

        public bool IsValidInTrackingMode
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 29) != 0;
            }
        }
    }

    /// <summary>
    /// Request for TAM_TOOL_TWEAK_SEARCH_MSG
    /// </summary>
    public class FTweakSearch_Req : SNPFIMsg
    {
        /// <summary>
        /// Message id 172 with a 12-byte payload: the two floats at offsets 0 and 4, then the
        /// boolean at offset 8.
        /// </summary>
        public FTweakSearch_Req(
                float averageTrackedTargetSizeFilterConstant,
                float sizeDifferencePenaltyFactor,
                bool overwriteBestMatchingMode)
            : base(EMsgType.eAckReq, (UInt16)172)
        {
            AddSNPData(BinConvert.FloatToBytes(averageTrackedTargetSizeFilterConstant));
            AddSNPData(BinConvert.FloatToBytes(sizeDifferencePenaltyFactor));
            // Here the boolean is written as a four-byte word, 1 or 0, whereas FEnableCurrent_Req
            // sends its flag as a single byte; each message's layout fixes the width.
            AddSNPData(BinConvert.UInt32ToBytes(overwriteBestMatchingMode ? (UInt32)1 : (UInt32)0));
        }
    }

    /// <summary>
    /// Response from the SNP TAM_TOOL_TWEAK_SEARCH_MSG
    /// </summary>
    public class FTweakSearch_Res : SNPFIMsg, ISnpResponse
    {
        public FTweakSearch_Res(SNPFIMsg Msg) : base(Msg) { }

        /// <summary>
        /// Only the status byte is decoded for this acknowledgement; no other fields are read from
        /// the payload.
        /// </summary>
        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }
}
