/*
 * Builds the set-average request: a one-byte MEMS identifier followed by the 16-bit AverageCt
 * converted with BinConvert.UInt16ToBytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FMemsSetAverageCt_Req : SNPFIMsg
    {
        public FMemsSetAverageCt_Req(FI_MEMS_ID MEMS_ID, ushort AverageCt)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)401)
        {
            this.AddSNPData(new byte[1] { (byte)MEMS_ID });
            this.AddSNPData(BinConvert.UInt16ToBytes(AverageCt));
        }
    }
}
