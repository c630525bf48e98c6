/*
 * Requests and decodes the WiFi channel statistics. The request carries no payload. The response
 * is read from fixed offsets, and the bytes after its fixed header are split into 19-byte channel
 * records.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FGetWiFiChannelStats_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FGetWiFiChannelStats_Req()
			: base(EMsgType.eEvent, IM_FI_EVENTS.FI_IM_GETWIFICHANNELSTATSREQ)
		{
		}
	}

	public class FGetWiFiChannelStats_Res : SNPMasterMCPP.SNPFIMsg
	{
		/// <summary>
		/// Flag values combine, so a Valid byte of 3 carries both WCI_VALID and WCI_USE.
		/// </summary>
		[System.Flags]
		public enum F_WIFI_CHANNEL_INFO_VALID : int
		{
			WCI_VALID = 0x0001,
			WCI_USE = 0x0002
		}

		public struct F_WIFI_CHANNEL_INFO
		{
			public F_WIFI_CHANNEL_INFO_VALID Valid;
			public ushort ChannelNo;
			public ushort ChannelFrq;
			public float TxPower;
			public bool DFSRequired;
			public ushort CACTime;              // in seconds
			public bool IndoorOnly;
			public ushort CellsPerChannel;      // Anzahl Zellen pro Kanal
			public float Cost;                  // benutzerdefinierter Kostenwert --> kann in der TT App voreingestellt werden
		}
		/// <summary>
		/// Byte length of one channel record as read in ChannelData: offsets 0 to 18 hold the valid
		/// byte, four ushorts, two floats and two bool bytes.
		/// </summary>
		private const int F_WIFI_CHANNEL_INFO_SIZE = 19;

		public FGetWiFiChannelStats_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg)
		{
		}

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
		/// <summary>
		/// The region text spans offsets 1 to 30, which is why the flags start at 31.
		/// </summary>
		public string RegionCode { get { return BinConvert.BytesToString30(Payload, 1); } }
		public FI_IM_WIFIFLAGS WiFiFlags { get { return (FI_IM_WIFIFLAGS)BinConvert.BytesToUInt32(Payload, 31); } }    // only relevant with TiltHub RK120 / WU120 / RK300
		public ushort CurrentChannel { get { return BinConvert.BytesToUInt16(Payload, 35); } }
		public ushort SuggestedChannel { get { return BinConvert.BytesToUInt16(Payload, 37); } }
		public F_WIFI_CHANNEL_INFO[] ChannelData {
			get
			{
				// Counts the whole records in the bytes past the fixed header and drops any
				// remainder. The array and every record are rebuilt on each read of the property.
				int count = (Payload.Length - 38) / F_WIFI_CHANNEL_INFO_SIZE;
				F_WIFI_CHANNEL_INFO[] chanArr = new F_WIFI_CHANNEL_INFO[count];
				for (int i = 0; i < count; i++)
				{
					// Record i starts at 39 + i * 19, so the third record (i = 2) begins at offset
					// 77. Valid is taken from a single byte even though its enum is int-based.
					chanArr[i].Valid = (F_WIFI_CHANNEL_INFO_VALID)Payload[39 + i * F_WIFI_CHANNEL_INFO_SIZE + 0];
					chanArr[i].ChannelNo = BinConvert.BytesToUInt16(Payload, 39 + i * F_WIFI_CHANNEL_INFO_SIZE + 1);
					chanArr[i].ChannelFrq = BinConvert.BytesToUInt16(Payload, 39 + i * F_WIFI_CHANNEL_INFO_SIZE + 3);
					chanArr[i].TxPower = BinConvert.BytesToFloat(Payload, 39 + i * F_WIFI_CHANNEL_INFO_SIZE + 5);
					chanArr[i].DFSRequired = (Payload[39 + i * F_WIFI_CHANNEL_INFO_SIZE + 9] != 0);
					chanArr[i].CACTime = BinConvert.BytesToUInt16(Payload, 39 + i * F_WIFI_CHANNEL_INFO_SIZE + 10);
					chanArr[i].IndoorOnly = (Payload[39 + i * F_WIFI_CHANNEL_INFO_SIZE + 12] != 0);
					chanArr[i].CellsPerChannel = BinConvert.BytesToUInt16(Payload, 39 + i * F_WIFI_CHANNEL_INFO_SIZE + 13);
					chanArr[i].Cost = BinConvert.BytesToFloat(Payload, 39 + i * F_WIFI_CHANNEL_INFO_SIZE + 15);
				}
				return chanArr;
			}
		}
	}
}
