/*
 * Wraps the set-exposure-time response, decoding only its first payload byte as an FI_STATE
 * status.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FColliSetExpTime_Res : SNPFIMsg, ISnpResponse
    {
        public FColliSetExpTime_Res(SNPFIMsg Msg)
          : base(Msg)
        {
        }

        public FI_STATE Status => (FI_STATE)this.Payload[0];
    }
}
