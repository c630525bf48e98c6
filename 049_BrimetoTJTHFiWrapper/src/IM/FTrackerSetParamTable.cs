/*
 * Groups four request/response pairs for tracker parameter tables and visual camera pipeline
 * statistics. Selecting a table, resetting pipeline statistics and fetching them each append one
 * 32-bit id, while resetting the table selection sends an empty payload. Each response wraps a
 * received message and reads a status byte at offset 0. Only the statistics reply adds data: five
 * 32-bit counters packed from offset 1.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTrackerSetParamTable_Req : SNPFIMsg
    {
        public FTrackerSetParamTable_Req(UInt32 ParamTableId)
            : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FTRACKERSETPARAMTABLE_ID)
        {
            // The id forms the whole 4-byte payload, encoded by BinConvert.
            AddSNPData(BinConvert.UInt32ToBytes(ParamTableId));
        }
    }

    public class FTrackerSetParamTable_Res : SNPFIMsg, ISnpResponse
    {
        public FTrackerSetParamTable_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)base.Payload[0];
            }
        }
    }

    public class FTrackerResetSetParamTable_Req : SNPFIMsg
    {
        /// <summary>
        /// Sends no payload bytes; the message id alone selects the operation.
        /// </summary>
        public FTrackerResetSetParamTable_Req()
            : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.FTRACKERRESETSETPARAMTABLE_ID)
        {
        }
    }

    public class FTrackerResetSetParamTable_Res : SNPFIMsg, ISnpResponse
    {
        public FTrackerResetSetParamTable_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)base.Payload[0];
            }
        }
    }

    public class FResetVisualCameraPipelineStatistics_Req : SNPFIMsg
    {
        public FResetVisualCameraPipelineStatistics_Req(UInt32 PipelineId)
            : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.RESETVISUALCAMERAPIPELINESTATISTICS_ID)
        {
            // Uses the same 4-byte id layout as the statistics fetch below, so one pipeline id
            // value addresses both operations.
            AddSNPData(BinConvert.UInt32ToBytes(PipelineId));
        }
    }

    public class FResetVisualCameraPipelineStatistics_Res : SNPFIMsg, ISnpResponse
    {
        public FResetVisualCameraPipelineStatistics_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)base.Payload[0];
            }
        }
    }

    public class FGetVisualCameraPipelineStatistics_Req : SNPFIMsg
    {
        public FGetVisualCameraPipelineStatistics_Req(UInt32 PipelineId)
            : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.GETVISUALCAMERAPIPELINESTATISTICS_ID)
        {
            AddSNPData(BinConvert.UInt32ToBytes(PipelineId));
        }
    }

    public class FGetVisualCameraPipelineStatistics_Res : SNPFIMsg, ISnpResponse
    {
        public FGetVisualCameraPipelineStatistics_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)base.Payload[0];
            }
        }

        public UInt32 FramesReceived
        {
            get
            {
                // The counters follow the status byte in 4-byte steps at offsets 1, 5, 9, 13 and
                // 17, so a full reply is 1 + 5×4 = 21 bytes.
                return BinConvert.BytesToUInt32(base.Payload, 1);
            }
        }

        public UInt32 FramesSent
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 5);
            }
        }

        public UInt32 FramesWithErrors
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 9);
            }
        }

        public UInt32 Errors
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 13);
            }
        }

        public UInt32 LastFrameTimestamp
        {
            get
            {
                // Returned as a raw 32-bit value; no conversion to a time type is done here.
                return BinConvert.BytesToUInt32(base.Payload, 17);
            }
        }
    }
}
