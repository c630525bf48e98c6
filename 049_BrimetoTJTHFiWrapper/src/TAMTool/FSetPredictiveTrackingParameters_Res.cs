/*
 * Wraps the received message and casts payload byte 0 to FI_STATE; the cast does not check that
 * the value is a named member.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSetPredictiveTrackingParameters_Res : SNPFIMsg, ISnpResponse

    {
        public FSetPredictiveTrackingParameters_Res(SNPFIMsg Msg): base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
 
    }
}
