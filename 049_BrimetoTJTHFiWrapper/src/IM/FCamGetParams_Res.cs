/*
 * Decodes the camera-parameter reply on each property read, straight from fixed payload offsets
 * and with no length check.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FCamGetParams_Res : SNPFIMsg, ISnpResponse
    {
        public FCamGetParams_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        /// <summary>
        /// After the status byte, the layout matches the one FCamSetParams_Req sends, minus its
        /// camera byte: exposure control at 1, target at 2 to 3, time at 4 to 7, gain at 8 to 11,
        /// white-balance control at 12, then red, green and blue as 2-byte values at 13, 15 and 17.
        /// That makes 19 bytes in all.
        /// </summary>
        public F_FI_IM_EXPCTRL ExposureControl { get { return (F_FI_IM_EXPCTRL)Payload[1]; } }
        public short ExpTarget { get { return BinConvert.BytesToInt16(Payload, 2); } }
        public uint ExpTime { get { return BinConvert.BytesToUInt32(Payload, 4); } }
        public uint Gain { get { return BinConvert.BytesToUInt32(Payload, 8); } }
        public F_FI_IM_WBCTRL WhiteBalanceControl { get { return (F_FI_IM_WBCTRL)Payload[12]; } }
        public short WBRed { get { return BinConvert.BytesToInt16(Payload, 13); } }
        public short WBGreen { get { return BinConvert.BytesToInt16(Payload, 15); } }
        public short WBBlue { get { return BinConvert.BytesToInt16(Payload, 17); } }
        #endregion
    }
}
