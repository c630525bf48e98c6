/*
 * Builds the regulation request with a single byte: the T_Status enable flag narrowed from its
 * enum value.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliRegul_Req : SNPFIMsg
    {
        public FColliRegul_Req(T_Status RegulEnable)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)441)
        {
            this.AddSNPData(new byte[1]
            {
        (byte) RegulEnable
            });
        }
    }
}
