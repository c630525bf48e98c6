/*
 * Stops tracking with a request that has no parameters. The reply exposes only the status byte at
 * payload offset 0, the same shape as the start and reset tracking replies.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	// Request message helper
    public class FImuStopTracking_Req : SNPFIMsg
    {
    	public FImuStopTracking_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_StopTracking)
    	{
    	}
    }

    public class FImuStopTracking_Res: SNPFIMsg, ISnpResponse
    {
        public FImuStopTracking_Res(SNPFIMsg Msg): 
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
}
