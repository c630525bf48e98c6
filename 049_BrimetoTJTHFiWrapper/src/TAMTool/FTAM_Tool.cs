/*
 * Builds requests that set a visually identified target, set AI tracking parameters and switch a
 * tracker-targets trace, and decodes their replies and a tracker-targets event from raw payload
 * bytes. Each request appends its arguments to the SNP data in constructor order, so the order of
 * the AddSNPData calls is the wire layout. Responses and the event wrap a received SNPFIMsg and
 * read each field on demand from fixed payload offsets, with the status byte at offset 0 in every
 * type here. TrackerTargets_Evt hands out TrackedTargetMap, SightedTargetMap and AITargetMap views
 * that share its payload array and point into it by offset rather than copying bytes.
 */
using System;

using Brimeto.TJ.Common.FiWrapper.Common;

using SNPMasterMCPP;


namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    /// <summary>
    /// 
    /// Request 0x41B4
    /// </summary>
    public class FSetVisuallyIdentifiedTarget_Req : SNPFIMsg
    {
        public FSetVisuallyIdentifiedTarget_Req(float dx, float dy, float width, float height, float probability, uint classId, uint timestamp)
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0x00B4)
        {
            // The fields go out as dx, dy, width, height, probability, classId, timestamp;
            // reordering these calls changes the layout the receiver sees.
            AddSNPData(BinConvert.FloatToBytes(dx));
            AddSNPData(BinConvert.FloatToBytes(dy));
            AddSNPData(BinConvert.FloatToBytes(width));
            AddSNPData(BinConvert.FloatToBytes(height));
            AddSNPData(BinConvert.FloatToBytes(probability));
            AddSNPData(BinConvert.UInt32ToBytes(classId));
            AddSNPData(BinConvert.UInt32ToBytes(timestamp));
        }
    }
    public class FSetVisuallyIdentifiedTarget_Res : SNPFIMsg, ISnpResponse
    {
        public FSetVisuallyIdentifiedTarget_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            // The first payload byte is cast directly to FI_STATE; an empty payload makes this
            // index throw.
            get { return (FI_STATE)Payload[0]; }
        }
    }

    /// <summary>
    /// 
    /// Request 0x41B5
    /// </summary>
    public class FSetAiTrackingParameters_Req : SNPFIMsg
    {
        public FSetAiTrackingParameters_Req(float catchRadiusMultiplier)
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0x00B5)
        {
            // This one float is the request's whole data.
            AddSNPData(BinConvert.FloatToBytes(catchRadiusMultiplier));
        }
    }
    public class FSetAiTrackingParameters_Res : SNPFIMsg, ISnpResponse
    {
        public FSetAiTrackingParameters_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }
    }

    /// <summary>
    /// 
    /// Request 0x428A
    /// </summary>  
    public class EnableTrackerTargetsTrace_Req : SNPFIMsg
    {
        public EnableTrackerTargetsTrace_Req(bool enable)
            : base(EMsgType.SNP_FI_REQUEST_MESSAGE | EMsgType.FROM_MASTER, 0x028A)
        {
            // The flag travels as a single byte, 1 for true and 0 for false.
            AddSNPData(new byte[] { (enable) ? (byte)1 : (byte)0 });
        }
    }
    public class EnableTrackerTargetsTrace_Res : SNPFIMsg, ISnpResponse
    {
        public EnableTrackerTargetsTrace_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// Get the status code.
        /// </summary>
        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }
    }

    /// <summary>
    /// 
    /// 21 bytes
    /// </summary>
    public class TrackedTargetMap
    {
        /// <summary>
        /// Stores only the array reference and start offset; every property decodes bytes from them
        /// when it is read, so the map reflects the array's contents at that moment.
        /// </summary>
        public TrackedTargetMap(byte[] data, int offset)
        {
            _data = data;
            _offset = offset;
        }

        /// <summary>
        /// Tracked target is valid.
        /// </summary>
        public bool IsValid
        {
            // Byte 0 of the entry is a flag, and any non-zero value counts as valid.
            get { return (_data[_offset] == 0) ? false : true; }
        }

        public float AngleHz
        {
            // Fields are packed back to back in four-byte steps after the flag, at +1, +5, +9, +13
            // and +17, which is why an entry spans 21 bytes.
            get { return BinConvert.BytesToFloat(_data, _offset + 1); }
        }

        public float AngleVe
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 5); }
        }

        public float Size
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 9); }
        }

        public float SpeedHz
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 13); }
        }

        public float SpeedVe
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 17); }
        }

        private byte[] _data;

        private int _offset;
    }

    /// <summary>
    ///
    /// 13 bytes
    /// </summary> 
    public class SightedTargetMap
    {
        /// <summary>
        /// Same view scheme as TrackedTargetMap, with the flag and three floats at +1, +5 and +9,
        /// giving 13 bytes per entry.
        /// </summary>
        public SightedTargetMap(byte[] data, int offset)
        {
            _data = data;
            _offset = offset;
        }

        /// <summary>
        /// Sighted target is valid.
        /// </summary>
        public bool IsValid
        {
            get { return (_data[_offset] == 0) ? false : true; }
        }

        public float AngleHz
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 1); }
        }

        public float AngleVe
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 5); }
        }

        public float Size
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 9); }
        }

        private byte[] _data;

        private int _offset;
    }

    /// <summary>
    ///
    /// 21 bytes
    /// </summary>
    public class AITargetMap
    {
        /// <summary>
        /// A flag, four floats at +1 to +13 and a uint timestamp at +17 make up the 21 bytes.
        /// </summary>
        public AITargetMap(byte[] data, int offset)
        {
            _data = data;
            _offset = offset;
        }

        /// <summary>
        /// AI target is valid.
        /// </summary>
        public bool IsValid
        {
            get { return (_data[_offset] == 0) ? false : true; }
        }

        public float AngleHz
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 1); }
        }

        public float AngleVe
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 5); }
        }

        public float Width
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 9); }
        }

        public float Height
        {
            get { return BinConvert.BytesToFloat(_data, _offset + 13); }
        }

        public uint Timestamp
        {
            get { return BinConvert.BytesToUInt32(_data, _offset + 17); }
        }

        private byte[] _data;

        private int _offset;
    }

    public class TrackerTargets_Evt : SNPFIMsg, ISnpEvent
    {
        public const int MaxTrackedTargets = 5;
        public const int MaxSightedTargets = 5;

        /// <summary>
        /// The offset constants chain into one another: 21 + 5×21 = 126 for the sighted block, 126
        /// + 5×13 = 191 for the cost matrix, 191 + 25×4 = 291 for the AI target and 291 + 21 = 312
        /// for the trailing floats, so changing a size or count means shifting every later start.
        /// </summary>
        private const int FirstTrackedTargetIndex = 21;
        private const int TrackedTargetSize = 21;

        private const int FirstSightedTargetIndex = 126;
        private const int SightedTargetSize = 13;

        private const int FirstCostIndex = 191;

        private const int FirstAITargetIndex = 291;

        private const int FirstAIAngleIndex = 312;

        public TrackerTargets_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        public uint Timestamp
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        public float AxisAngleHz
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 5);
            }
        }
        public float AxisAngleVe
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 9);
            }
        }

        /// <summary>
        /// Reads the uint at offset 13 (the value of SightedTargetSize), which lies between
        /// AxisAngleVe at 9 and TargetType at 17.
        /// </summary>
        public uint TrackedTargetState
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, SightedTargetSize);
            }
        }

        public uint TargetType
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 17);
            }
        }

        public TrackedTargetMap GetTrackedTarget(int index)
        {
            // Only indices 0 to 4 are accepted; any other index throws IndexOutOfRangeException
            // before a payload byte is read.
            if ((index < 0) || (index >= MaxTrackedTargets))
            {
                throw new IndexOutOfRangeException("index");
            }

            // Example: index 2 gives 21 + 2×21 = 63, so that entry's flag is payload byte 63 and
            // its floats start at 64.
            return new TrackedTargetMap(Payload, FirstTrackedTargetIndex + (index * TrackedTargetSize));
        }

        public SightedTargetMap GetSightedTarget(int index)
        {
            if ((index < 0) || (index >= MaxSightedTargets))
            {
                throw new IndexOutOfRangeException("index");
            }

            // Example: index 4 gives 126 + 4×13 = 178, the last sighted entry, which ends at byte
            // 190 just before the cost matrix.
            return new SightedTargetMap(Payload, FirstSightedTargetIndex + (index * SightedTargetSize));
        }

        public float[,] CostMatrix
        {
            get
            {
                // Each read allocates and fills a fresh 5×5 array, so a caller using it repeatedly
                // should keep the result.
                float[,] matrix = new float[MaxTrackedTargets, MaxSightedTargets];
                for (int row = 0; row < MaxTrackedTargets; row++)
                {
                    for (int col = 0; col < MaxSightedTargets; col++)
                    {
                        // Costs are stored row-major with one row per tracked target: row 1,
                        // column 2 reads the float at 191 + 4×(1×5 + 2) = 219.
                        matrix[row, col] = BinConvert.BytesToFloat(Payload, FirstCostIndex + (4 * ((row * MaxSightedTargets) + col)));
                    }
                }

                return matrix;
            }
        }

        public AITargetMap AiTargetMap
        {
            get
            {
                // This is a single AI target entry at offset 291, not an indexed list.
                return new AITargetMap(Payload, FirstAITargetIndex);
            }
        }
        public float AiTargetAngleExtrapolatedHz
        {
            get
            {
                // The trailing floats sit at 312, 316, 320, 324 and 328, so a complete payload
                // holds at least 332 bytes.
                return BinConvert.BytesToFloat(Payload, FirstAIAngleIndex);
            }
        }
        public float AiTargetAngleExtrapolatedVe
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, FirstAIAngleIndex + 4);
            }
        }
        public float AiFilterRadius
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, FirstAIAngleIndex + 8);
            }
        }

        public float EDMDistance
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, FirstAIAngleIndex + 12);
            }
        }

        public float TAMVAxisOrientation
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, FirstAIAngleIndex + 16);
            }
        }
    }
}
