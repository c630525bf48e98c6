using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FGetOrientationParameters_Res"/> message.
    /// </summary>
    public class FGetOrientationParameters_Req : SNPFIMsg
    {
        /// <summary>
        /// Uses code 0xE2, while tilt enabling uses 0xE1; the source enum travels as four bytes.
        /// </summary>
        public FGetOrientationParameters_Req(F_IMU_GET_ORIENTATION_PARAMETERS_SOURCE source) : base(SNPFIMsg.EMsgType.REQ, 0xE2)
        {
            this.AddSNPData(BinConvert.UInt32ToBytes((uint)source));
        }
    }
}
