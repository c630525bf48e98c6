/*
 * Builds the TH_Set_HAOmega request. The payload is the HAOmega value as four bytes, followed by
 * one byte that is 1 when bStore is true and 0 otherwise.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM 
{
    public class FSetHAOmega_Req : SNPFIMsg
    {
        public FSetHAOmega_Req(int HAOmega, bool bStore)
            : base(SNPFIMsg.EMsgType.eRequest, (ushort)F_FI_IM_MSGID.TH_Set_HAOmega)
        {
            this.AddSNPData(BinConvert.Int32ToBytes(HAOmega));
            this.AddSNPData(new byte[]{ bStore ? (byte)1 : (byte)0 });
        }
    }
}
