/*
 * Sends a full WiFi configuration in one request and decodes the reply. The reply may be as short
 * as a status byte, and its getters fall back to defaults when later fields are absent.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FStoreWiFiParams_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FStoreWiFiParams_Req(FI_SHARED_IM_WIFICHANNEL WiFiChannel, string SSID, string Sec, string Key, string RegionCode, FI_SHARED_IM_IDLECHANHOPMODE IdleChannelHoppingMode, uint IdleChannelHoppingTime, T_Status ApplyNow, FI_IM_WIFIFLAGS Flags)
			: base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_STOREWIFIPARAMSREQ)
		{
			// Fields go out in a fixed sequence: channel, SSID, security, key, region, idle
			// hopping mode and time, the apply-now byte, then the flags. Text passes through the
			// String256 and String30 helpers.
			AddSNPData(BinConvert.UInt32ToBytes((uint)WiFiChannel));
			AddSNPData(BinConvert.String256ToBytes(SSID));
			AddSNPData(BinConvert.String30ToBytes(Sec));
			AddSNPData(BinConvert.String256ToBytes(Key));
			AddSNPData(BinConvert.String30ToBytes(RegionCode));
			AddSNPData(BinConvert.UInt32ToBytes((uint)IdleChannelHoppingMode));
			AddSNPData(BinConvert.UInt32ToBytes(IdleChannelHoppingTime));
			AddSNPData(new byte[1] { (byte)ApplyNow });
			AddSNPData(BinConvert.UInt32ToBytes((uint)Flags));
		}
	}

	public class FStoreWiFiParams_Res : SNPMasterMCPP.SNPFIMsg
	{
		public enum F_STORE_WIFI_PARAMS_FAILRESON : int
		{
			SWFAIL_NONE = 0,
			SWFAIL_STOREFAILED,
			/// <summary>
			/// Values are explicit and have gaps, so unlisted codes between them, such as 2, still
			/// cast into the enum and keep their number.
			/// </summary>
			SWFAIL_PARAMWRONG = 5,
			SWFAIL_CHANNELILLEGAL = 10,
			SWFAIL_CHANNELNOTALLOWED,
			SWFAIL_CHANNELAGAINSTFLAGS,
			SWFAIL_REGIONILLEGAL = 30,
		}

		public FStoreWiFiParams_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg)
		{

		}

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
		public T_Status WillApplyNow { get { return Payload.Length >= 2 ? (T_Status)Payload[1] : T_Status.T_ON; } }        // Falls Instrument alt, Default_Wert verwenden: Sollte die neue Option anwenden!
		/// <summary>
		/// The reason is a uint at offsets 2 to 5, so it is read only when at least six bytes
		/// arrived; otherwise SWFAIL_NONE is reported.
		/// </summary>
		public F_STORE_WIFI_PARAMS_FAILRESON FailReason { get { return Payload.Length >= 6 ? (F_STORE_WIFI_PARAMS_FAILRESON)BinConvert.BytesToUInt32(Payload, 2) : F_STORE_WIFI_PARAMS_FAILRESON.SWFAIL_NONE; } }
	}
}
