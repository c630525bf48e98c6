/*
 * Wraps a received message and exposes only its first payload byte, cast to FI_STATE, as the reply
 * status.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using Brimeto.TJ.THFiWrapper;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // CIPAdress_AdrFailed, CIPAdress_Success
    public class FChangeIpAdress_Res : SNPFIMsg
    {
        public FChangeIpAdress_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get { return (FI_STATE)Payload[0]; }
        }

    }
}
