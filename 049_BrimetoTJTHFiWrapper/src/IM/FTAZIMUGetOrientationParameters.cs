/*
 * Reads back the five orientation settings, using an empty request. The reply has a status byte,
 * then five floats at offsets 1, 5, 9, 13 and 17. They come in the same order as the arguments of
 * FTAZIMUSetOrientationParameters_Req.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTAZIMUGetOrientationParameters_Req : SNPFIMsg
    {
        public FTAZIMUGetOrientationParameters_Req() : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TAZIMUGetOrientationParameters)
        {
        }
    }

    public class FTAZIMUGetOrientationParameters_Res: SNPFIMsg, ISnpResponse
    {
        public FTAZIMUGetOrientationParameters_Res(SNPFIMsg Msg):
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }

        /// <summary>
        /// If the field order changes here, FTAZIMUSetOrientationParameters_Req must be changed to
        /// match.
        /// </summary>
        public float GyroXGain { get { return BinConvert.BytesToFloat(Payload, 1); } }
        public float GyroYGain { get { return BinConvert.BytesToFloat(Payload, 5); } }
        public float GyroZGain { get { return BinConvert.BytesToFloat(Payload, 9); } }
        public float Gain { get { return BinConvert.BytesToFloat(Payload, 13); } }
        public float Zeta { get { return BinConvert.BytesToFloat(Payload, 17); } }
    }
}
