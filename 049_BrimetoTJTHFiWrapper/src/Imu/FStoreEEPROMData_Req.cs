using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the caller to the F_IMU API implementation.
    /// The implementation replies with a <see cref="FStoreEEPROMData_Res"/> message.
    /// </summary>
    public class FStoreEEPROMData_Req : SNPFIMsg
    {
        public FStoreEEPROMData_Req(byte[] data) : base(SNPFIMsg.EMsgType.REQ, 0xE6)
        {
            // The bytes are packed with the long-array conversion, the same form the EEPROM read
            // reply decodes.
            AddSNPData(BinConvert.BytesToBytesOfOrionLongArray(data));
        }
    }
}
