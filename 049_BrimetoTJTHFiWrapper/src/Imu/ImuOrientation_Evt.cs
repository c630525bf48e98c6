/*
 * Decodes an orientation event: a status byte, four quaternion components, then roll, pitch and
 * yaw, all as floats.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    public class ImuOrientation_Evt : SNPFIMsg, ISnpEvent
    {
        public ImuOrientation_Evt(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// Q0 to Q3 sit at offsets 1 to 13, in the order the set-orientation request writes q0 to
        /// q3.
        /// </summary>
        public float Q0 { get { return BinConvert.BytesToFloat(Payload, 1); } }
        public float Q1 { get { return BinConvert.BytesToFloat(Payload, 5); } }
        public float Q2 { get { return BinConvert.BytesToFloat(Payload, 9); } }
        public float Q3 { get { return BinConvert.BytesToFloat(Payload, 13); } }
        /// <summary>
        /// The angles follow at 17, 21 and 25, so the payload spans 29 bytes.
        /// </summary>
        public float Roll { get { return BinConvert.BytesToFloat(Payload, 17); } }
        public float Pitch { get { return BinConvert.BytesToFloat(Payload, 21); } }
        public float Yaw { get { return BinConvert.BytesToFloat(Payload, 25); } }
    }
}
