using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTAZIMUStop_Req : SNPFIMsg
    {
        public FTAZIMUStop_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TAZIMUStop)
        {
        }
    }

    /// <summary>
    /// Reply to a stop request; it carries only the status byte.
    /// </summary>
    public class FTAZIMUStop_Res: SNPFIMsg, ISnpResponse
    {
        public FTAZIMUStop_Res(SNPFIMsg Msg):
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
    /// <summary>
    /// Raw sample event; check the Header bits before using the acceleration, gyro or temperature
    /// fields.
    /// </summary>
    public class TAZIMUReading_Evt : SNPFIMsg, ISnpEvent
    {
        public TAZIMUReading_Evt(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }

        public byte Header { get { return Payload[1]; } }           // Bit 0:  True when a new accelerometer sample is available. If false, ignore the accelerometer data.
                                                                    // Bit 1:  True when gyro data is ready. If false, ignore the gyro data.
                                                                    // Bit 2:  True when temperature data is ready. If false, ignore the temperature data.
                                                                    // Bit 7:  True when a new sample set is provided. It will take 9 additional messages to provide the remaining 9 samples for this sample set.
        public float AccelerationX { get { return BinConvert.BytesToFloat(Payload, 2); } }
        public float AccelerationY { get { return BinConvert.BytesToFloat(Payload, 6); } }
        public float AccelerationZ { get { return BinConvert.BytesToFloat(Payload, 10); } }
        public float GyroX { get { return BinConvert.BytesToFloat(Payload, 14); } }
        public float GyroY { get { return BinConvert.BytesToFloat(Payload, 18); } }
        public float GyroZ { get { return BinConvert.BytesToFloat(Payload, 22); } }
        public float Temperature { get { return BinConvert.BytesToFloat(Payload, 26); } }
        /// <summary>
        /// Signed 32-bit value read from the last four bytes, so the payload spans 34 bytes.
        /// </summary>
        public Int32 Timestamp { get { return BinConvert.BytesToInt32(Payload, 30); } }
    }
}
