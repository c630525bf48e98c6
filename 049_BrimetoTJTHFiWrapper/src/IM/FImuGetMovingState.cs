using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	// Request message helper
    public class FImuGetMevingState_Req : SNPFIMsg
    {
    	public FImuGetMevingState_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_GetMovingState)
    	{
    	}
    }

    /// <summary>
    /// Reply holding the moving flag and the time since the flag last changed.
    /// </summary>
    public class FImuGetMevingState_Res: SNPFIMsg, ISnpResponse
    {
        public FImuGetMevingState_Res(SNPFIMsg Msg): 
            base(Msg)
        {

        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Any nonzero byte counts as moving.
        /// </summary>
        public bool IsMoving { get { return Payload[1] != 0; } }
        public float TimeSinceLastChange { get { return BinConvert.BytesToFloat(Payload, 2); } }
    }

    // Event message helper
    // This is not a response, but an event that is triggered if the IMU moving state has changed since it was last polled. See FiImuGetMovingState
    public class IMUMovingStateChange_Evt : SNPFIMsg, ISnpEvent
    {
        /// <summary>
        /// Shares the reply's layout, so both decoders must change together.
        /// </summary>
        public IMUMovingStateChange_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        public bool IsMoving { get { return Payload[1] != 0; } }
        public float TimeSinceLastChange { get { return BinConvert.BytesToFloat(Payload, 2); } }
    }
}
