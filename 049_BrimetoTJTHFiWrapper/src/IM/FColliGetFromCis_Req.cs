/*
 * Builds the read-CIS-register request; the only data it adds is the one-byte register address.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliGetFromCis_Req : SNPFIMsg
    {
        public FColliGetFromCis_Req(byte RegAddr)
          : base(SNPFIMsg.EMsgType.FI_REQUEST, (ushort)440)
        {
            this.AddSNPData(new byte[1]
            {
        RegAddr
            });
        }
    }
}
