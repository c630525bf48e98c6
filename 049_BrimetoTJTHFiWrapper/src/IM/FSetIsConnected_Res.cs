/*
 * Wraps the reply to the IsConnected set request; Status reads only payload byte 0 as FI_STATE.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FSetIsConnected_Res : SNPFIMsg, ISnpResponse
    {
        public FSetIsConnected_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
    }
}
