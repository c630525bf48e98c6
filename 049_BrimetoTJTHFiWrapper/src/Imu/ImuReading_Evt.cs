/*
 * Decodes one sensor reading event: status, a header byte, three acceleration floats, three gyro
 * floats, a temperature float and a signed 32-bit timestamp.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    public class ImuReading_Evt : SNPFIMsg, ISnpEvent
    {
        public ImuReading_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// The header byte shifts every later field by one, so floats start at 2 rather than 1.
        /// </summary>
        public byte Header { get { return Payload[1]; } }
        public float AccelerationX { get { return BinConvert.BytesToFloat(Payload, 2); } }
        public float AccelerationY { get { return BinConvert.BytesToFloat(Payload, 6); } }
        public float AccelerationZ { get { return BinConvert.BytesToFloat(Payload, 10); } }
        public float GyroX { get { return BinConvert.BytesToFloat(Payload, 14); } }
        public float GyroY { get { return BinConvert.BytesToFloat(Payload, 18); } }
        public float GyroZ { get { return BinConvert.BytesToFloat(Payload, 22); } }
        public float Temperature { get { return BinConvert.BytesToFloat(Payload, 26); } }
        /// <summary>
        /// The timestamp is read as signed at offset 30, after seven floats starting at 2 (2 + 7×4
        /// = 30).
        /// </summary>
        public int Timestamp { get { return BinConvert.BytesToInt32(Payload, 30); } }
    }
}
