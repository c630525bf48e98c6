/*
 * Sends the Im_TslOff request, which has no parameters, and decodes a reply whose only field is
 * the status byte at payload offset 0.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    // Request message helper
    public class FTslOff_Req : SNPFIMsg
    {
        public FTslOff_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TslOff)
        {
        }
    }

    public class FTslOff_Res: SNPFIMsg, ISnpResponse
    {
        public FTslOff_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
}
