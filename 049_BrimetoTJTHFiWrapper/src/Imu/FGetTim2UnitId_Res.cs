using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FGetTim2UnitId_Res : SNPFIMsg, ISnpResponse
    {
        public FGetTim2UnitId_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Offsets 1 and 5 follow the order in which the store request writes the two values.
        /// </summary>
        public uint SerialNumber { get { return BinConvert.BytesToUInt32(Payload, 1); } }
        public uint HardwareVersion { get { return BinConvert.BytesToUInt32(Payload, 5); } }
    }
}
