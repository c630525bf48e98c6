using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FResetOrientation_Res"/> message.
    /// </summary>
    public class FResetOrientation_Req : SNPFIMsg
    {
        /// <summary>
        /// Request 0xDF has an empty payload; the reply carries only a status byte at index zero.
        /// </summary>
        public FResetOrientation_Req() : base(SNPFIMsg.EMsgType.REQ, 0xDF) { }
    }
}
