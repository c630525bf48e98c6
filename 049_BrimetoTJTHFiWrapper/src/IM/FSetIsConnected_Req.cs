/*
 * Builds the TH_Set_IsConnected request, whose payload is a single byte holding the given T_Status
 * value.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetIsConnected_Req : SNPFIMsg
    {
        public FSetIsConnected_Req(T_Status IsConnected) : base(SNPFIMsg.EMsgType.eRequest, (ushort)F_FI_IM_MSGID.TH_Set_IsConnected)
        {
            this.AddSNPData(new byte[] { (byte)IsConnected });
        }
    }
}
