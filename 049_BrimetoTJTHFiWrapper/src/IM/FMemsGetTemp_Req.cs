/*
 * Builds the MEMS temperature request: the MEMS identifier byte, then a flag byte that is 1 when
 * SkipAlternativeTemp is true and 0 otherwise.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FMemsGetTemp_Req : SNPFIMsg
    {
        public FMemsGetTemp_Req(FI_MEMS_ID MEMS_ID, bool SkipAlternativeTemp = false)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)402)
        {
            this.AddSNPData(new byte[1]{ (byte)MEMS_ID });
            this.AddSNPData(new byte[1] { (byte)(SkipAlternativeTemp ? 1 : 0) });
        }
    }
}
