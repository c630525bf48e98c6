/*
 * Decodes the Wi-Fi parameter reply from fixed offsets. The two string readers consume 256-byte
 * and 30-byte fields, which is why each following offset jumps by that amount.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetWiFiParams_Res : SNPFIMsg
    {
        public FGetWiFiParams_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        #region Properties
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
        public FI_SHARED_IM_WIFICHANNEL WiFiChannel { get { return (FI_SHARED_IM_WIFICHANNEL)BinConvert.BytesToUInt32(Payload, 1); } }
        /// <summary>
        /// Example: SSID starts at 5 and spans 256 bytes, so Sec begins at 261. Sec spans 30 bytes,
        /// so Key begins at 291.
        /// </summary>
        public string SSID { get { return BinConvert.BytesToString256(Payload, 5); } }
        public string Sec { get { return BinConvert.BytesToString30(Payload, 261); } }
        public string Key { get { return BinConvert.BytesToString256(Payload, 291); } }
        public string RegionCode { get { return BinConvert.BytesToString30(Payload, 547); } }
        public FI_SHARED_IM_IDLECHANHOPMODE IdleChanHopMode { get { return (FI_SHARED_IM_IDLECHANHOPMODE)BinConvert.BytesToUInt32(Payload, 577); } }
        public uint IdleChanHopTime { get { return BinConvert.BytesToUInt32(Payload, 581); } }
        public FI_IM_WIFIFLAGS WiFiFlags 
        { 
            get 
            {
                // Only this field checks the payload length. A shorter payload, such as one that
                // ends after the hop time at byte 585, yields no flags (0) rather than a read past
                // the end.
                if (Payload.Length >= 589)
                    return (FI_IM_WIFIFLAGS)BinConvert.BytesToUInt32(Payload, 585);
                else
                    return (FI_IM_WIFIFLAGS)0;
            } 
        }
        #endregion
    }
}
