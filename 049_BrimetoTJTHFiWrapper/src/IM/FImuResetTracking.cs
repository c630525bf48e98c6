/*
 * Sends a reset tracking request with no parameters. Its reply exposes only the status byte at
 * payload offset 0, and callers read the outcome of the reset from that byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	// Request message helper
    public class FImuResetTracking_Req : SNPFIMsg
    {
    	public FImuResetTracking_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_ResetTracking)
    	{
    	}
    }

    // Response message helper
    public class FImuResetTracking_Res: SNPFIMsg, ISnpResponse
    {
        public FImuResetTracking_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
}
