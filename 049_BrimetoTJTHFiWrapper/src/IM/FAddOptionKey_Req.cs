/*
 * Builds request 530, whose payload is the option key converted by String512ToBytes followed by
 * the index byte written twice.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FAddOptionKey_Req : SNPFIMsg
    {
        // FI_MI_ADDOPTIONKEY
        public FAddOptionKey_Req(string OptionKey, byte Idx = 0) : base((EMsgType)FI_IM_Msgs.MS_REQ, 530)
        {
            base.AddSNPData(BinConvert.String512ToBytes(OptionKey));
            base.AddSNPData(new byte[] { Idx, Idx });
        }
    }
}
