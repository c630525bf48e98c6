/*
 * Wraps a received message and reads only the FI_STATE status from payload byte 0, reading it
 * again on each access.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMRpBridge
{
    public class FForwardRpMessage_Res : SNPFIMsg, ISnpResponse
    {
        public FForwardRpMessage_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }
}
