using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FGetTim2UnitId_Res"/> message.
    /// </summary>
    public class FGetTim2UnitId_Req : SNPFIMsg
    {
        /// <summary>
        /// Request 0xE4 has an empty payload; the reply returns status, serial number and hardware
        /// version.
        /// </summary>
        public FGetTim2UnitId_Req() : base(SNPFIMsg.EMsgType.REQ, 0xE4) { }
    }
}
