/*
 * Decodes a measurement-completed event. The payload is a 17-byte header (status, calculation
 * time, capture mode, exposure, gain, threshold and centroid count) followed by fixed-size
 * centroid records. The event's Centroids getter creates one TrackerMeasureCompleted_Centroid view
 * per record slot, each holding a reference to the same payload array and a start offset. Each
 * centroid decodes its twelve fields from that shared array on every property read.
 */
using System;

using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// The constructor does not check that the array holds a full 48-byte record from PayloadIdx
    /// onward.
    /// </summary>
    public class TrackerMeasureCompleted_Centroid
    {
        public TrackerMeasureCompleted_Centroid(byte[] Payload, int PayloadIdx)
        {
            _Payload = Payload;
            _PayloadIdx = PayloadIdx;
        }
        private byte[] _Payload;
        private int _PayloadIdx;
        public UInt32 Quantity
        {
            get
            {
                return BinConvert.BytesToUInt32(_Payload, _PayloadIdx);
            }
        }
        /// <summary>
        /// Offsets are built by summing the preceding field sizes, so ix sits 4 bytes into the
        /// record.
        /// </summary>
        public Int32 ix
        {
            get
            {
                return BinConvert.BytesToInt32(_Payload, _PayloadIdx + sizeof(UInt32));
            }
        }
        public Int32 iy
        {
            get
            {
                return BinConvert.BytesToInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32));
            }
        }
        public Int32 iX
        {
            get
            {
                return BinConvert.BytesToInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32) + sizeof(Int32));
            }
        }
        public Int32 iY
        {
            get
            {
                return BinConvert.BytesToInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32));
            }
        }
        public Int32 rHA
        {
            get
            {
                // rHA is at record offset 20, after one UInt32 and four Int32 fields, and rVA
                // follows at 24.
                return BinConvert.BytesToInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32));
            }
        }
        public Int32 rVA
        {
            get
            {
                return BinConvert.BytesToInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32));  
            }
        }
        public UInt32 aHA
        {
            get
            {
                // aHA at 28 and aVA at 32 are unsigned, unlike the signed fields from ix through
                // rVA.
                return BinConvert.BytesToUInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32));  
            }
        }
        public UInt32 aVA
        {
            get
            {
                return BinConvert.BytesToUInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(UInt32));  
            }
        }
        public Int32 qDiameter
        {
            get
            {
                // qDiameter is at 36, Luminance at 40 and qRadius at 44, so the record ends at
                // byte 48, which is the stride the event uses.
                return BinConvert.BytesToInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(UInt32) + sizeof(UInt32));  
            }
        }
        public UInt32 Luminance
        {
            get
            {
                return BinConvert.BytesToUInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(UInt32) + sizeof(UInt32) + sizeof(Int32));  
            }
        }
        public UInt32 qRadius
        {
            get
            {
                return BinConvert.BytesToUInt32(_Payload, _PayloadIdx + sizeof(UInt32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + sizeof(UInt32) + sizeof(UInt32) + sizeof(Int32) + sizeof(UInt32));  
            }
        }
        
        public override string ToString()
        {
            // Every field in the string comes from a getter, so each call re-decodes all twelve
            // values.
            return String.Format("Centroid - Quantity: {0}, ix: {1}, iy: {2}, iX: {3}, iY: {4}, rHA: {5}, rVA. {6}, aHA: {7}, aVA: {8}, qD: {9}, Lum: {10}, qRad: {11}",
                Quantity, ix, iy, iX, iY, rHA, rVA, aHA, aVA, qDiameter, Luminance, qRadius);
        }
    }

    public class TrackerMeasureCompleted_Evt : SNPFIMsg
    {
        /// <summary>
        /// Centroids builds this many views regardless of CentroidNum.
        /// </summary>
        public const int EV_MEASURE_COMPLETED_NUM_CENTROIDS = 3;

        public TrackerMeasureCompleted_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// Returned as a raw byte, with no cast to FI_STATE.
        /// </summary>
        public byte Status
        {
            get
            {
                return base.Payload[0];
            }
        }
        public float CalcTime
        {
            get
            {
                // CalcTime occupies bytes 1–4, so the header fields that follow start at 5.
                return BinConvert.BytesToFloat(base.Payload, 1);
            }
        }
        public F_FI_IM_CAPTURE_MODE CaptureMode
        {
            get
            {
                // The 16-bit value at bytes 5–6 has 6 added and is cast through a byte to the
                // enum. For example, a raw 2 becomes enum value 8, and the byte cast wraps sums
                // above 255, so a raw 250 gives 0.
                return (F_FI_IM_CAPTURE_MODE)((byte)(BinConvert.BytesToUInt16(base.Payload, 5) + 6));
            }
        }
        public UInt32 ExpTime
        {
            get
            {
                return BinConvert.BytesToUInt32(base.Payload, 7);
            }
        }
        public Int16 Gain
        {
            get
            {
                return BinConvert.BytesToInt16(base.Payload, 11);
            }
        }
        /// <summary>
        /// Gain at bytes 11–12 and Threshold at 13–14 are signed 16-bit values.
        /// </summary>
        public Int16 Threshold
        {
            get
            {
                return BinConvert.BytesToInt16(base.Payload, 13);
            }
        }
        public UInt16 CentroidNum
        {
            get
            {
                // CentroidNum at bytes 15–16 ends the 17-byte header, which is why the first
                // centroid record starts at offset 17.
                return BinConvert.BytesToUInt16(base.Payload, 15);
            }
        }

        public TrackerMeasureCompleted_Centroid[] Centroids
        {
            get
            {
                TrackerMeasureCompleted_Centroid[] rtn = new TrackerMeasureCompleted_Centroid[EV_MEASURE_COMPLETED_NUM_CENTROIDS];
                for (int idx = 0; idx < EV_MEASURE_COMPLETED_NUM_CENTROIDS; idx++)
                {
                    // Records are 48 bytes apart, matching twelve 4-byte fields. For example, slot
                    // 2 starts at 17 + 96 = 113, so the three slots span bytes 17–160.
                    rtn[idx] = new TrackerMeasureCompleted_Centroid(base.Payload, 17 + (idx * 48));
                }
                return rtn;
            }
        }

        public override string ToString()
        {
            string rtn = String.Format("TrackerMeasureCompleted_Evt - Stat: {0}, Time: {1:0.000}, CMode: {2}, Exp: {3}, Gain: {4}, Thres: {5}, CNum: {6}", 
                Status, CalcTime, CaptureMode, ExpTime, Gain, Threshold, CentroidNum);
            // The loop runs to CentroidNum, and each pass reads Centroids again, which builds a
            // new three-element array of views.
            for (int i = 0; i < CentroidNum; i++)
            {
                rtn += " (" + Centroids[i].ToString() +" )";
            }
            return rtn;
        }
    }
}
