using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common.Attributes;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// This class represents the SendAiTargetData_Req request.
    /// </summary>
    public class FSendAiTargetData_Req : SNPFIMsg
    {
        /// <summary>
        /// This constructor represents the instance of SendAiTargetData_Req class.
        /// </summary>
        /// <param name="XMin">The left target value.</param>
        /// <param name="YMin">The Top target value.</param>
        /// <param name="XMax">The Right target value.</param>
        /// <param name="YMax">The Bottom target value.</param>
        /// <param name="Score">The detected target score.</param>
        [SwaggerMetadata(Category = "Other", SubCategory = "Prototype", SistantTestCase = "", SwaggerName = "SendAiTargetData_Req")]
        public FSendAiTargetData_Req(
            float XMin,
            float YMin,
            float XMax,
            float YMax,
            float Score,
            UInt32 ClassId,
            UInt32 Timestamp
            ) : base(EMsgType.Request, 1815)
        {
            // Layout: five 4-byte floats (XMin, YMin, XMax, YMax, Score), then ClassId and
            // Timestamp as UInt32. That is 28 bytes, read by position.
            AddSNPData(BinConvert.FloatToBytes(XMin));
            AddSNPData(BinConvert.FloatToBytes(YMin));
            AddSNPData(BinConvert.FloatToBytes(XMax));
            AddSNPData(BinConvert.FloatToBytes(YMax));
            AddSNPData(BinConvert.FloatToBytes(Score));
            // ClassId and Timestamp go after the floats. Moving either one shifts every field the
            // receiver reads.
            AddSNPData(BinConvert.UInt32ToBytes(ClassId));
            AddSNPData(BinConvert.UInt32ToBytes(Timestamp));
        }
    }
}
