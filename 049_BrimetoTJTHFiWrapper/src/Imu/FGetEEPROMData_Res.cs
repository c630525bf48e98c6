using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FGetEEPROMData_Res : SNPFIMsg, ISnpResponse
    {
        public FGetEEPROMData_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Any nonzero byte counts as a valid checksum.
        /// </summary>
        public bool IsChecksumValid { get { return Payload[1] != 0; } }
        /// <summary>
        /// The data block starts at offset 2, after the status and checksum bytes.
        /// </summary>
        public byte[] Data { get { return BinConvert.BytesOfOrionLongArrayToBytes(Payload, 2); } }
    }
}
