/*
 * Packs a full tracker parameter table entry into one request and reads the status byte of the
 * reply. The constructor appends 27 fields in fixed order: UInt32 values through UInt32ToBytes and
 * Single values through FloatToBytes. The reply of FtrackerGetparametertableentry_Req reads the
 * same fields, in the same order, at 4-byte steps.
 */
using System;

using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FUpdateTrackerParameterTablEntry_Req : SNPFIMsg
    {
        public FUpdateTrackerParameterTablEntry_Req(UInt32 TableId, UInt32 TrackerMode, UInt32 TargetType, Single MinDistance, Single MaxDistance, UInt32 CaptureMode, UInt32 ExposureTime, UInt32 Gain, UInt32 UseDynamicThreshold, UInt32 MinThreshold, UInt32 MaxThreshold, UInt32 BlobMergeMode, UInt32 UseVestSuppression, Single VestRatioTheshold, UInt32 GeometryFilterEnabled, Single MaxAreaRatio, Single MaxWHRatio, Single MaxHWRatio, UInt32 SymmetryFilterEnabled, Single MaxAsymmetryHz, Single MaxAsymmetryVe, UInt32 ExpectedSizeFilterEnabled, Single MinExpectedSizeThreshold, Single MaxExpectedSizeThreshold, UInt32 MaxSizeFilterEnabled, UInt32 MinSizeFilterEnabled, UInt32 LensId)
            : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.TRACKER_UPDATETRACKERPARAMET_ID)
        {
            // This order is the wire contract. The receiver reads fields by position, so inserting
            // or reordering any AddSNPData call shifts every later field. For example, TableId
            // sits at bytes 0–3, MinDistance at 12–15 and LensId at 104–107.
            AddSNPData(BinConvert.UInt32ToBytes(TableId));
            AddSNPData(BinConvert.UInt32ToBytes(TrackerMode));
            AddSNPData(BinConvert.UInt32ToBytes(TargetType));
            // This is the first float. Single fields go through FloatToBytes, so they carry the
            // float's encoding rather than an integer conversion of the value.
            AddSNPData(BinConvert.FloatToBytes(MinDistance));
            AddSNPData(BinConvert.FloatToBytes(MaxDistance));
            AddSNPData(BinConvert.UInt32ToBytes(CaptureMode));
            AddSNPData(BinConvert.UInt32ToBytes(ExposureTime));
            AddSNPData(BinConvert.UInt32ToBytes(Gain));
            AddSNPData(BinConvert.UInt32ToBytes(UseDynamicThreshold));
            AddSNPData(BinConvert.UInt32ToBytes(MinThreshold));
            AddSNPData(BinConvert.UInt32ToBytes(MaxThreshold));
            AddSNPData(BinConvert.UInt32ToBytes(BlobMergeMode));
            AddSNPData(BinConvert.UInt32ToBytes(UseVestSuppression));
            AddSNPData(BinConvert.FloatToBytes(VestRatioTheshold));
            AddSNPData(BinConvert.UInt32ToBytes(GeometryFilterEnabled));
            AddSNPData(BinConvert.FloatToBytes(MaxAreaRatio));
            AddSNPData(BinConvert.FloatToBytes(MaxWHRatio));
            AddSNPData(BinConvert.FloatToBytes(MaxHWRatio));
            AddSNPData(BinConvert.UInt32ToBytes(SymmetryFilterEnabled));
            AddSNPData(BinConvert.FloatToBytes(MaxAsymmetryHz));
            AddSNPData(BinConvert.FloatToBytes(MaxAsymmetryVe));
            AddSNPData(BinConvert.UInt32ToBytes(ExpectedSizeFilterEnabled));
            AddSNPData(BinConvert.FloatToBytes(MinExpectedSizeThreshold));
            AddSNPData(BinConvert.FloatToBytes(MaxExpectedSizeThreshold));
            AddSNPData(BinConvert.UInt32ToBytes(MaxSizeFilterEnabled));
            AddSNPData(BinConvert.UInt32ToBytes(MinSizeFilterEnabled));
            // This is the last field; the entry reply exposes it as LensPosition at offset 109,
            // which is 5 + 104.
            AddSNPData(BinConvert.UInt32ToBytes(LensId));
        }
    }

    public class FUpdateTrackerParameterTablEntry_Res : SNPFIMsg, ISnpResponse
    {
        public FUpdateTrackerParameterTablEntry_Res(SNPFIMsg Msg)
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
}
