/*
 * Builds request 532, whose payload is the index byte written twice; when no index is given, 0xFF
 * is sent.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FClearOptionKey_Req : SNPFIMsg
    {
        // FI_MI_CLEAROPTIONKEY
        public FClearOptionKey_Req(byte Idx = 0xFF) : base((EMsgType)FI_IM_Msgs.MS_REQ, 532)
        {
            base.AddSNPData(new byte[] { Idx, Idx });
        }
    }
}
