using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FGetEEPROMData_Res"/> message.
    /// </summary>
    public class FGetEEPROMData_Req : SNPFIMsg
    {
        /// <summary>
        /// Request 0xE5 has an empty payload; the reply carries status, a checksum flag and data.
        /// </summary>
        public FGetEEPROMData_Req() : base(SNPFIMsg.EMsgType.REQ, 0xE5)
        {
        }
    }
}
