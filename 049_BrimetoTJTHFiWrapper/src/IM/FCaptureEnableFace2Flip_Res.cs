/*
 * Wraps a received message as the reply to the Face2Flip request. Status casts the first payload
 * byte to FI_STATE.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCaptureEnableFace2Flip_Res : SNPFIMsg
    {
        public FCaptureEnableFace2Flip_Res(SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
    }
}
