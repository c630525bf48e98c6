/*
 * Decodes one message log entry reply at fixed offsets: FI_STATE at 0, UInt32 index and timestamp
 * at 1 and 5, single bytes at 9 to 11, UInt16 values at 12 and 14, and eight raw bytes from 16.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetMessageLogEntry_Res : SNPFIMsg, ISnpResponse
	{
		public FGetMessageLogEntry_Res(SNPFIMsg Msg) : base(Msg)
		{

		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public uint Index
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 1);
			}
		}

		public uint Timestamp
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 5);
			}
		}

		public uint Sender
		{
			get
			{
				return Payload[9];
			}
		}

		public uint Adressee
		{
			get
			{
				return Payload[10];
			}
		}

		public uint Flags
		{
			get
			{
				return Payload[11];
			}
		}

		public uint Length
		{
			get
			{
				return BinConvert.BytesToUInt16(this.Payload, 12);
			}
		}

		public ushort FiHeader
		{
			get
			{
				return BinConvert.BytesToUInt16(this.Payload, 14);
			}
		}

		public byte[] FirstData
		{
			get
			{
				// Each call returns a fresh 8-byte copy, so changing it leaves Payload untouched.
				byte[] res = new byte[8];
				for (int i = 0; i < res.Length; i++) res[i] = this.Payload[16 + i];
				return res;
			}
		}
	}
}
