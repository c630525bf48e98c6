/*
 * Decodes one profile reply at fixed offsets: FI_STATE at 0, Int32 index at 1, a 30-byte name from
 * 5, five UInt64 counters eight bytes apart from 35 to 67, and a float at 75.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetProfile_Res : SNPFIMsg, ISnpResponse
	{
		public FGetProfile_Res(SNPFIMsg Msg) : base(Msg)
		{
		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public Int32 ProfileIndex
		{
			get
			{
				return BinConvert.BytesToInt32(Payload, 1);
			}
		}

		public string Name
		{
			get
			{
				// The name spans offsets 5 to 34, which is why the first counter starts at 35.
				return BinConvert.BytesToString30(Payload, 5);
			}
		}

		public ulong CyclesInside
		{
			get
			{
				return BinConvert.BytesToUInt64(this.Payload, 35);
			}
		}

		public ulong CyclesOutside
		{
			get
			{
				return BinConvert.BytesToUInt64(this.Payload, 43);
			}
		}

		public ulong CallCount
		{
			get
			{
				return BinConvert.BytesToUInt64(this.Payload, 51);
			}
		}

		public ulong AverageCycles
		{
			get
			{
				return BinConvert.BytesToUInt64(this.Payload, 59);
			}
		}

		public ulong MaxCycles
		{
			get
			{
				return BinConvert.BytesToUInt64(this.Payload, 67);
			}
		}

		/// <summary>
		/// Last field, so a full reply needs at least 79 payload bytes.
		/// </summary>
		public float LoadPercent
		{
			get
			{
				return BinConvert.BytesToFloat(this.Payload, 75);
			}
		}
	}
}
