using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FImuStartFiFoReader_Res"/> message.
    /// </summary>
    public class FImuStartFiFoReader_Req : SNPFIMsg
    {
        /// <summary>
        /// Request 0xD3 has an empty payload; its reply carries only a one-byte status in position
        /// zero.
        /// </summary>
        public FImuStartFiFoReader_Req() : base(SNPFIMsg.EMsgType.REQ, 0xD3) { }
    }
}
