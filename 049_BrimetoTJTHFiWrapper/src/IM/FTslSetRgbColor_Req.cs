/*
 * Builds the Im_TslSetRgbColor request from R, G and B, each cast to one byte, then a UInt16
 * SumBrightness, a DutyCycle byte and a Period float. That gives ten bytes in append order.
 * DutyCycle defaults to 100 and Period to 1.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // Request message helper
    public class FTslSetRgbColor_Req : SNPFIMsg
    {
        public FTslSetRgbColor_Req(T_Status R, T_Status G, T_Status B, UInt16 SumBrightness, byte DutyCycle = 100, float Period = 1)
            :base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TslSetRgbColor)
        {
            AddSNPData(new byte[] { (byte)R });
            AddSNPData(new byte[] { (byte)G });
            AddSNPData(new byte[] { (byte)B });
            AddSNPData(BinConvert.UInt16ToBytes(SumBrightness));
            AddSNPData(new byte[] { DutyCycle });
            AddSNPData(BinConvert.FloatToBytes(Period));
        }
    }
}
