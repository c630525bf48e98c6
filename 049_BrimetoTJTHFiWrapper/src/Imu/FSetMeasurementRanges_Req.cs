/*
 * Builds the request with code 0xD8 that sets output rate, gyro range and accelerometer range.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    /// <summary>
    /// FI:      F_IMU.SetMeasurementRanges()
    /// </summary>
    public class FSetMeasurementRanges_Req : SNPFIMsg
    {
        public FSetMeasurementRanges_Req(IMU_OUTPUT_DATA_RATE outputDataRate, IMU_GYRO_RANGE gyroRange, IMU_ACCEL_RANGE accelRange) : base(SNPFIMsg.EMsgType.REQ, 0xD8)
        {
            // Each enum is cast to uint and sent as four bytes, in the order the range-query reply
            // decodes them.
            AddSNPData(BinConvert.UInt32ToBytes((uint)outputDataRate));
            AddSNPData(BinConvert.UInt32ToBytes((uint)gyroRange));
            AddSNPData(BinConvert.UInt32ToBytes((uint)accelRange));
        }
    }
}
