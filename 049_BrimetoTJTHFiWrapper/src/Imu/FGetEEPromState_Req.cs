using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FGetEEPromState_Res"/> message.
    /// </summary>
    public class FGetEEPromState_Req : SNPFIMsg
    {
        /// <summary>
        /// Request 0xE7 has an empty payload; the reply returns status and two one-byte state
        /// values.
        /// </summary>
        public FGetEEPromState_Req() : base(SNPFIMsg.EMsgType.REQ, 0xE7) { }
    }
}
