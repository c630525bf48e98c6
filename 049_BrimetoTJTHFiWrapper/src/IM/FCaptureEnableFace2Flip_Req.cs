/*
 * Builds a request with the Capture_EnableFace2Flip message id. Its payload is one byte holding
 * the given T_Status value.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCaptureEnableFace2Flip_Req : SNPFIMsg
    {
        public FCaptureEnableFace2Flip_Req(T_Status EnableFace2Flip) 
            : base(SNPFIMsg.EMsgType.eRequest, (ushort)F_FI_IM_MSGID.F_FI_IM_MSGID_Capture_EnableFace2Flip)
        {
            this.AddSNPData(new byte[] { (byte)EnableFace2Flip });
        }
    }
}
