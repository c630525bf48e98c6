/*
 * Builds the defective-pixel detection request, carrying one 32-bit operation value converted by
 * BinConvert.UInt32ToBytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliDefectivePixelDetection_Req : SNPFIMsg
    {
        public FColliDefectivePixelDetection_Req(uint Operation)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)442)
        {
            this.AddSNPData(BinConvert.UInt32ToBytes(Operation));
        }
    }
}
