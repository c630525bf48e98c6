/*
 * Builds the camera-parameter set request by appending nine fields in order. The payload is 19
 * bytes: 1+1+2+4+4+1+2+2+2.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCamSetParams_Req : SNPFIMsg
    {
        public FCamSetParams_Req(
            F_FI_IM_CAMNUM CamNum,
            F_FI_IM_EXPCTRL ExposureControl,
            short ExpTarget,
            uint ExpTime,
            uint Gain,
            F_FI_IM_WBCTRL WhiteBalanceControl,
            short WBRed,
            short WBGreen,
            short WBBlue)
            : base(EMsgType.FI_REQUEST, (ushort)SubsystemCmds.FCamSetParams_Cmd)
        {
            #region Add parameter (from XML message description)
            // The order of these calls is the wire order. It mirrors the offsets FCamGetParams_Res
            // reads, with the camera number here where the reply has its status byte, so
            // reordering the calls shifts every later field.
            AddSNPData(new byte[] { (byte)CamNum });
            AddSNPData(new byte[] { (byte)ExposureControl });
            AddSNPData(BinConvert.Int16ToBytes(ExpTarget));
            AddSNPData(BinConvert.UInt32ToBytes(ExpTime));
            AddSNPData(BinConvert.UInt32ToBytes(Gain));
            AddSNPData(new byte[] { (byte)WhiteBalanceControl });
            AddSNPData(BinConvert.Int16ToBytes(WBRed));
            AddSNPData(BinConvert.Int16ToBytes(WBGreen));
            AddSNPData(BinConvert.Int16ToBytes(WBBlue));
            #endregion
        }
    }
}
