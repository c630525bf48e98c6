/*
 * Builds request 541, which carries no payload data beyond the base message.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FResetIpAdress_Req : SNPFIMsg
    {
        //FI_MI_DIPADRESS
        public FResetIpAdress_Req() : base((EMsgType)FI_IM_Msgs.MS_REQ, 541) { }
    }
}
