/*
 * Wraps a received reply and exposes only its first payload byte, cast to FI_STATE, as the status.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // none
    public class FClearOptionKey_Res : SNPFIMsg
    {
        public FClearOptionKey_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return ((FI_STATE)Payload[0]); }
        }
    }
}
