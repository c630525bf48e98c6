using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FImuSetDefaultConfiguration_Res"/> message.
    /// </summary>
    public class FImuSetDefaultConfiguration_Req : SNPFIMsg
    {
        /// <summary>
        /// Request 0xD2 carries no payload; the reply reports only a status byte at payload index
        /// zero.
        /// </summary>
        public FImuSetDefaultConfiguration_Req() : base(SNPFIMsg.EMsgType.REQ, 0xD2) { }
    }
}
