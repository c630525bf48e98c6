using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FImuEnableReadingEvents_Res"/> message.
    /// </summary>
    public class FImuEnableReadingEvents_Req : SNPFIMsg
    {
        public FImuEnableReadingEvents_Req(bool enable) : base(SNPFIMsg.EMsgType.REQ, 0xD7)
        {
            // The flag travels as a single byte, one for true and zero for false.
            AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
        }
    }
}
