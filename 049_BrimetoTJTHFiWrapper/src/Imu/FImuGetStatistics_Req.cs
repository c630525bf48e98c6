using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FImuGetStatistics_Res"/> message.
    /// </summary>
    public class FImuGetStatistics_Req : SNPFIMsg
    {
        /// <summary>
        /// Request 0xD5 has an empty payload; the reply returns status plus ten counters.
        /// </summary>
        public FImuGetStatistics_Req() : base(SNPFIMsg.EMsgType.REQ, 0xD5) { }
    }
}
