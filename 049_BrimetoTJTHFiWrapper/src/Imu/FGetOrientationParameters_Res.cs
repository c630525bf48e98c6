/*
 * Decodes the orientation-parameters reply: status at byte 0, then five floats read at four-byte
 * steps from offset 1.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FGetOrientationParameters_Res : SNPFIMsg, ISnpResponse
    {
        public FGetOrientationParameters_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Offsets 1, 5, 9, 13 and 17 hold gain, zeta and gyro gain X, Y, Z, which is the order the
        /// set-parameters request writes them.
        /// </summary>
        public float Gain { get { return BinConvert.BytesToFloat(Payload, 1); } }
        public float Zeta { get { return BinConvert.BytesToFloat(Payload, 5); } }
        public float GyroGainX { get { return BinConvert.BytesToFloat(Payload, 9); } }
        public float GyroGainY { get { return BinConvert.BytesToFloat(Payload, 13); } }
        public float GyroGainZ { get { return BinConvert.BytesToFloat(Payload, 17); } }
    }
}
