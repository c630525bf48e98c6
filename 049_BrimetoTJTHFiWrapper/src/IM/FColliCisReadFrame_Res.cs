/*
 * Wraps the CIS frame-read response; only the first payload byte is decoded, as a status.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliCisReadFrame_Res : SNPFIMsg, ISnpResponse
    {
        public FColliCisReadFrame_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];
    }
}
