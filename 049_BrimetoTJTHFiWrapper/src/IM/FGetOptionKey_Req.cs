/*
 * Builds request 531, whose payload is the requested index byte written twice, giving two bytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetOptionKey_Req : SNPFIMsg
    {
        // FI_MI_GETOPTIONKEY
        public FGetOptionKey_Req(byte Idx) : base((EMsgType)FI_IM_Msgs.MS_REQ, 531)
        {
            base.AddSNPData(new byte[] { Idx, Idx });
        }
    }
}
