/*
 * Sends an orientation reset request with no parameters. Its reply is decoded only as the status
 * byte at payload offset 0, and no other fields are exposed.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTAZIMUResetOrientation_Req : SNPFIMsg
    {
        public FTAZIMUResetOrientation_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TAZIMUResetOrientation)
        {
        }
    }

    public class FTAZIMUResetOrientation_Res: SNPFIMsg, ISnpResponse
    {
        public FTAZIMUResetOrientation_Res(SNPFIMsg Msg):
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
}
