/*
 * Wraps the set-mode response, decoding only its first payload byte as an FI_STATE status.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliSetMode_Res : SNPFIMsg, ISnpResponse
    {
        public FColliSetMode_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];
    }
}
