/*
 * Defines three request messages. Two have empty payloads and are set up only by the base
 * constructor. The third appends nine Wi-Fi settings with AddSNPData, in a fixed order.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THFiWrapper.CMB
{
	public class FGetWiFiParams_Req : SNPFIMsg
	{
		public FGetWiFiParams_Req()
			: base(EMsgType.REQUEST, 228)
		{
		}
	}
	public class FStoreWiFiParams_Req : SNPFIMsg
	{
		public FStoreWiFiParams_Req(FI_SHARED_IM_WIFICHANNEL WiFiChannel,
																 string SSID,
																 string Sec,
																 string Key,
																 string RegionCode,
																 FI_SHARED_IM_IDLECHANHOPMODE IdleChannelHoppingMode,
																 uint IdleChannelHoppingTime,
																 T_Status ApplyNow,
																 FI_IM_WIFIFLAGS Flags)
			: base(EMsgType.REQUEST, 229)
		{
			// The enum fields are cast to uint and sent through UInt32ToBytes, so the channel and
			// flags go out as four-byte values.
			AddSNPData(BinConvert.UInt32ToBytes((uint)WiFiChannel));
			// SSID and Key use the 256 converter, and Sec and RegionCode use the 30 converter.
			AddSNPData(BinConvert.String256ToBytes(SSID));
			AddSNPData(BinConvert.String30ToBytes(Sec));
			AddSNPData(BinConvert.String256ToBytes(Key));
			AddSNPData(BinConvert.String30ToBytes(RegionCode));
			AddSNPData(BinConvert.UInt32ToBytes((uint)IdleChannelHoppingMode));
			AddSNPData(BinConvert.UInt32ToBytes(IdleChannelHoppingTime));
			// ApplyNow is the only field cast down to a single byte.
			AddSNPData(new byte[] { (byte)ApplyNow });
			AddSNPData(BinConvert.UInt32ToBytes((uint)Flags));
		}
	}

	public class FGetWiFiChannelStats_Req : SNPFIMsg
	{
		public FGetWiFiChannelStats_Req()
			: base(EMsgType.REQUEST, 219)
		{
		}
	}
}
