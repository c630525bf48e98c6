/*
 * Decodes an event carrying calibration results: a status byte followed by three gyro offset
 * floats at offsets 1, 5 and 9.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    public class ImuCalibrateOrientation_Evt : SNPFIMsg, ISnpEvent
    {
        public ImuCalibrateOrientation_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Each float spans four bytes, so the payload needs 13 bytes.
        /// </summary>
        public float OffsetGyroX { get { return BinConvert.BytesToFloat(Payload, 1); } }
        public float OffsetGyroY { get { return BinConvert.BytesToFloat(Payload, 5); } }
        public float OffsetGyroZ { get { return BinConvert.BytesToFloat(Payload, 9); } }
    }
}
