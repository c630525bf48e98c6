/*
 * Decodes the reply to a measurement-range query: a status byte, then three 32-bit fields cast to
 * rate, gyro and accelerometer enums.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// This message is sent from the F_IMU API implementation to the caller
    /// </summary>
    public class FGetMeasurementRanges_Res : SNPFIMsg, ISnpResponse
    {
        public FGetMeasurementRanges_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Fields start at 1, 5 and 9, four bytes apart, in the same order the set-ranges request
        /// writes them.
        /// </summary>
        public IMU_OUTPUT_DATA_RATE OutputDataRate { get { return (IMU_OUTPUT_DATA_RATE)BinConvert.BytesToUInt32(Payload, 1); } }
        public IMU_GYRO_RANGE GyroRange { get { return (IMU_GYRO_RANGE)BinConvert.BytesToUInt32(Payload, 5); } }
        public IMU_ACCEL_RANGE AccelerometerRange { get { return (IMU_ACCEL_RANGE)BinConvert.BytesToUInt32(Payload, 9); } }
    }
}
