/*
 * Decodes the battery info reply as a fixed layout: FI_STATE in payload byte 0, followed by five
 * UInt32 fields packed back to back at offsets 1, 5, 9, 13 and 17, so a full reply needs at least
 * 21 payload bytes.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetEltezaBatteryInfo_Res : SNPFIMsg, ISnpResponse
	{
		public FGetEltezaBatteryInfo_Res(SNPFIMsg Msg) : base(Msg)
		{
		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public uint BatteryId
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 1);
			}
		}

		public uint Capacity
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 5);
			}
		}

		public uint RiDc
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 9);
			}
		}

		public uint CellsS
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 13);
			}
		}

		public uint CellsP
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 17);
			}
		}
	}
}
