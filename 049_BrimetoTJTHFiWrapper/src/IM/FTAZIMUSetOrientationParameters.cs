/*
 * Writes five orientation settings as consecutive four-byte floats, twenty bytes in argument
 * order. FTAZIMUGetOrientationParameters_Res reads them back in the same order at offsets 1 to 17.
 * The reply holds only a status byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTAZIMUSetOrientationParameters_Req : SNPFIMsg
    {
        public FTAZIMUSetOrientationParameters_Req(float GyroXGain, float GyroYGain, float GyroZGain, float Gain, float Zeta) : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TAZIMUSetOrientationParameters)
        {
            // Argument order is the wire order. Swapping two AddSNPData calls swaps the values the
            // receiver gets, with no error raised.
            AddSNPData(BinConvert.FloatToBytes(GyroXGain));
            AddSNPData(BinConvert.FloatToBytes(GyroYGain));
            AddSNPData(BinConvert.FloatToBytes(GyroZGain));
            AddSNPData(BinConvert.FloatToBytes(Gain));
            AddSNPData(BinConvert.FloatToBytes(Zeta));
        }
    }

    public class FTAZIMUSetOrientationParameters_Res: SNPFIMsg, ISnpResponse
    {
        public FTAZIMUSetOrientationParameters_Res(SNPFIMsg Msg):
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
}
