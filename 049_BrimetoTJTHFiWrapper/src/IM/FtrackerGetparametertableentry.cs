/*
 * Looks up a tracker parameter table entry by table, tracker mode, target type, distance and lens,
 * then decodes the returned entry. The request is five 4-byte values. The reply starts with a
 * status byte and a 32-bit IsMatch value. The entry fields follow in the order and widths
 * FUpdateTrackerParameterTablEntry_Req sends them, so each reply offset is 5 plus that field's
 * position in the update payload. Every getter decodes its field from the payload again on each
 * access.
 */
using System;

using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FtrackerGetparametertableentry_Req : SNPFIMsg
    {
        /// <summary>
        /// The query sends a single Distance, while the returned entry carries a MinDistance and
        /// MaxDistance pair.
        /// </summary>
        public FtrackerGetparametertableentry_Req(UInt32 TableId, UInt32 TrackerMode, UInt32 TargetType, Single Distance, UInt32 LensId)
            : base(EMsgType.SNP_MSG_TYPE_REQUEST, (ushort)TFI_FI_ID.TRACKER_GETPARAMETERTABLEENTRY_ID)
        {
            AddSNPData(BinConvert.UInt32ToBytes(TableId));
            AddSNPData(BinConvert.UInt32ToBytes(TrackerMode));
            AddSNPData(BinConvert.UInt32ToBytes(TargetType));
            // Distance is the float in the fourth slot (bytes 12–15), and LensId follows at 16–19,
            // making 20 bytes in all.
            AddSNPData(BinConvert.FloatToBytes(Distance));
            AddSNPData(BinConvert.UInt32ToBytes(LensId));
        }
    }

    public class FtrackerGetparametertableentry_Res : SNPFIMsg, ISnpResponse
    {
        public FtrackerGetparametertableentry_Res(SNPFIMsg Msg)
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
        public UInt32 IsMatch
        {
            get
            {
                // This class does not interpret IsMatch; the entry fields below are decoded
                // whatever its value.
                return BinConvert.BytesToUInt32(base.Payload, 1);
            }
        }

        public UInt32 TableId
        {
            get
            {
                // The entry fields start here and advance in 4-byte steps. For example,
                // MinDistance is the fourth entry field at 5 + 3×4 = 17.
                return BinConvert.BytesToUInt32(base.Payload, 5);
            }
        }

        public UInt32 TrackerMode
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 9);
            }
        }

        public UInt32 TargetType
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 13);
            }
        }

        public Single MinDistance
        {
            get
            {
                // Single fields use BytesToFloat, the counterpart of the FloatToBytes used by the
                // update request.
                return BinConvert.BytesToFloat(base.Payload, 17);
            }
        }

        public Single MaxDistance
        {
            get
            {
                return BinConvert.BytesToFloat(base.Payload, 21);
            }
        }

        public UInt32 CaptureMode
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 25);
            }
        }

        public UInt32 ExposureTime
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 29);
            }
        }

        public UInt32 Gain
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 33);
            }
        }

        public UInt32 UseDynamicThreshold
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 37);
            }
        }

        public UInt32 MinThreshold
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 41);
            }
        }

        public UInt32 MaxThreshold
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 45);
            }
        }

        public UInt32 BlobMergeMode
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 49);
            }
        }

        public UInt32 UseVestSuppression
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 53);
            }
        }

        public Single VestRatioTheshold
        {
            get
            {
                // VestRatioTheshold is the fourteenth entry field, at 5 + 13×4 = 57.
                return BinConvert.BytesToFloat(base.Payload, 57);
            }
        }

        public UInt32 GeometryFilterEnabled
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 61);
            }
        }

        public Single MaxAreaRatio
        {
            get
            {
                return BinConvert.BytesToFloat(base.Payload, 65);
            }
        }

        public Single MaxWHRatio
        {
            get
            {
                return BinConvert.BytesToFloat(base.Payload, 69);
            }
        }

        public Single MaxHWRatio
        {
            get
            {
                return BinConvert.BytesToFloat(base.Payload, 73);
            }
        }

        public UInt32 SymmetryFilterEnabled
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 77);
            }
        }

        public Single MaxAsymmetryHz
        {
            get
            {
                return BinConvert.BytesToFloat(base.Payload, 81);
            }
        }

        public Single MaxAsymmetryVe
        {
            get
            {
                return BinConvert.BytesToFloat(base.Payload, 85);
            }
        }

        public UInt32 ExpectedSizeFilterEnabled
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 89);
            }
        }

        public Single MinExpectedSizeThreshold
        {
            get
            {
                return BinConvert.BytesToFloat(base.Payload, 93);
            }
        }

        public Single MaxExpectedSizeThreshold
        {
            get
            {
                return BinConvert.BytesToFloat(base.Payload, 97);
            }
        }

        public UInt32 MaxSizeFilterEnabled
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 101);
            }
        }

        public UInt32 MinSizeFilterEnabled
        {
            get
            {
                // MinSizeFilterEnabled at 105 is the last field read without a length check, so a
                // payload reaching this far is 109 bytes.
                return BinConvert.BytesToUInt32(base.Payload, 105);
            }
        }

        public UInt32 LensPosition
        {
            get
            {
                // LensPosition needs bytes 109–112, so the guard requires at least 113 bytes. A
                // caller cannot tell a missing field from a real value of 0.
                if (base.Payload.Length < (109+4))
                    return 0; // Older firmware not returning this

                // Mirrors LensId, the last field of the update request.
                return BinConvert.BytesToUInt32(base.Payload, 109);
            }
        }
    }
}
