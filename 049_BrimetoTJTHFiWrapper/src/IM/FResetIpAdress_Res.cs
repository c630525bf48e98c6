/*
 * Wraps a received message and exposes only its first payload byte, cast to FI_STATE, as the reply
 * status.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // DIPADRESS_AdrFailed, DIPADRESS_Success
    public class FResetIpAdress_Res : SNPFIMsg
    {
        public FResetIpAdress_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }
    }
}
