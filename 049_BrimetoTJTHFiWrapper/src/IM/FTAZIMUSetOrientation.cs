/*
 * Sets the orientation from four floats, Q0 to Q3, appended in that order to form a sixteen-byte
 * request payload. TAZIMUOrientation_Evt reads Q0 to Q3 in that same order at offsets 1 to 13. The
 * reply holds only a status byte.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FTAZIMUSetOrientation_Req : SNPFIMsg
    {
        public FTAZIMUSetOrientation_Req(float Q0, float Q1, float Q2, float Q3) : base(SNPFIMsg.EMsgType.EMsgType_Req, F_FI_IM.Im_TAZIMUSetOrientation)
        {
            AddSNPData(BinConvert.FloatToBytes(Q0));
            AddSNPData(BinConvert.FloatToBytes(Q1));
            AddSNPData(BinConvert.FloatToBytes(Q2));
            AddSNPData(BinConvert.FloatToBytes(Q3));
        }
    }

    public class FTAZIMUSetOrientation_Res: SNPFIMsg, ISnpResponse
    {
        public FTAZIMUSetOrientation_Res(SNPFIMsg Msg):
            base(Msg)
        {
        }

        // Accessors for response parameters
        public FI_STATE Status { get { return (FI_STATE) Payload[0]; } }
    }
}
