/*
 * Decodes one error log entry reply: FI_STATE in byte 0, then a 2-byte code at 1, a 4-byte tick
 * count at 3, two 2-byte fields at 7 and 9, and a raw block from offset 11.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetErrorLogEntry_Res : SNPFIMsg, ISnpResponse
	{
		public FGetErrorLogEntry_Res(SNPFIMsg Msg) : base(Msg)
		{
		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public uint ErrorCode
		{
			get
			{
				return BinConvert.BytesToUInt16(this.Payload, 1);
			}
		}

		public uint Ticks
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 3);
			}
		}

		public uint ReportingFI
		{
			get
			{
				return BinConvert.BytesToUInt16(this.Payload, 7);
			}
		}

		public uint EntryType
		{
			get
			{
				return BinConvert.BytesToUInt16(this.Payload, 9);
			}
		}

		public byte[] Data
		{
			get
			{
				// Fixed 52-byte copy spanning payload offsets 11 to 62.
				int len = 52;
				byte[] res = new byte[len];
				Buffer.BlockCopy(this.Payload, 11, res, 0, len);
				return res;
			}
		}
	}
}
