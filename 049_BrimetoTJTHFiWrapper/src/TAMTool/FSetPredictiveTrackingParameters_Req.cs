/*
 * Builds request number 0x95 carrying all seventeen predictive tracking parameters, in the order
 * that FGetPredictiveTrackingParameters_Res reads them after its status byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSetPredictiveTrackingParameters_Req : SNPFIMsg
    {
        public FSetPredictiveTrackingParameters_Req(float filterCoefficientSpeed0, float filterCoefficientSpeed1, float filterCoefficientSpeed2, float filterCoefficientSize0, float filterCoefficientSize1, float filterCoefficientSize2, float predictionThreshold, float fallbackThreshold, uint minSightedTime, uint minRefetchTime, uint maxMissedTime, uint maxPredictionTime, float weightPosX, float weightPosY, float weightSpeedX, float weightSpeedY, float weightSize) : base(EMsgType.SNP_MESSAGE, (ushort)0x95)

        {
            // The order of these calls is the wire layout, because the payload carries no field
            // names. Swapping two lines, or sending a float where a uint belongs, puts values into
            // the wrong fields on the receiving side.
            AddSNPData(BinConvert.FloatToBytes(filterCoefficientSpeed0));
            AddSNPData(BinConvert.FloatToBytes(filterCoefficientSpeed1));
            AddSNPData(BinConvert.FloatToBytes(filterCoefficientSpeed2));
            AddSNPData(BinConvert.FloatToBytes(filterCoefficientSize0));
            AddSNPData(BinConvert.FloatToBytes(filterCoefficientSize1));
            AddSNPData(BinConvert.FloatToBytes(filterCoefficientSize2));
            AddSNPData(BinConvert.FloatToBytes(predictionThreshold));
            AddSNPData(BinConvert.FloatToBytes(fallbackThreshold));
            // The four time limits are the only unsigned integers and sit between the thresholds
            // and the weights. They go through UInt32ToBytes, not FloatToBytes, so they keep their
            // integer form.
            AddSNPData(BinConvert.UInt32ToBytes(minSightedTime));
            AddSNPData(BinConvert.UInt32ToBytes(minRefetchTime));
            AddSNPData(BinConvert.UInt32ToBytes(maxMissedTime));
            AddSNPData(BinConvert.UInt32ToBytes(maxPredictionTime));
            AddSNPData(BinConvert.FloatToBytes(weightPosX));
            AddSNPData(BinConvert.FloatToBytes(weightPosY));
            AddSNPData(BinConvert.FloatToBytes(weightSpeedX));
            AddSNPData(BinConvert.FloatToBytes(weightSpeedY));
            AddSNPData(BinConvert.FloatToBytes(weightSize));
        }

    }
}
