/*
 * Builds the TH_Get_HAOmega request, which carries no payload data.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM 
{
    public class FGetHAOmega_Req : SNPFIMsg
    {       
        public FGetHAOmega_Req() : base(SNPFIMsg.EMsgType.eRequest, (ushort)F_FI_IM_MSGID.TH_Get_HAOmega)
        {
        }
    }
}
