/*
 * Wraps the write-CIS-register response, decoding only its first payload byte as an FI_STATE
 * status.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliPutToCis_Res : SNPFIMsg, ISnpResponse
    {
        public FColliPutToCis_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];
    }
}
