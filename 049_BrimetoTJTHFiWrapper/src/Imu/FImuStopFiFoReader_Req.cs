using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FImuStopFiFoReader_Res"/> message.
    /// </summary>
    public class FImuStopFiFoReader_Req : SNPFIMsg
    {
        /// <summary>
        /// Request 0xD4 has an empty payload; the reply carries only a status byte at index zero.
        /// </summary>
        public FImuStopFiFoReader_Req() : base(SNPFIMsg.EMsgType.REQ, 0xD4) { }
    }
}
