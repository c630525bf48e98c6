using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FI2CReadRaw_Res : SNPFIMsg, ISnpResponse
    {
        public FI2CReadRaw_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        public F_IMU_I2C_READ_RAW_I2C_OPERATION_RESULT I2COperationResult { get { return (F_IMU_I2C_READ_RAW_I2C_OPERATION_RESULT)BinConvert.BytesToUInt32(Payload, 1); } }
        /// <summary>
        /// The array starts at payload offset 5, after the one-byte status and the four-byte
        /// operation result at offset 1.
        /// </summary>
        public byte[] Data { get { return BinConvert.BytesOfOrionArrayToBytes(Payload, 5); } }
    }
}
