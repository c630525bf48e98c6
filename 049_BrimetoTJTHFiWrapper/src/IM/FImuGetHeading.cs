/*
 * Builds the heading request, which carries no parameters, and decodes its reply. The reply holds
 * a status byte at offset 0 and the heading float at offset 1, so it needs at least five payload
 * bytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	// Request message helper
    public class FImuGetHeading_Req : SNPFIMsg
    {
    	public FImuGetHeading_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_GetHeading)
    	{
    	}
    }

    // Response message helper
    public class FImuGetHeading_Res: SNPFIMsg, ISnpResponse
    {
        public FImuGetHeading_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
        public float heading { get { return BinConvert.BytesToFloat(Payload, 1); } }
    }
}
