/*
 * Decodes a time-sync test event: FI_STATE at payload byte 0, UInt32 seconds and microseconds at 1
 * and 5, a validity flag at 9, and a UInt32 error code at 10.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class TestTimeSync_Evt : SNPFIMsg, ISnpEvent
	{
		public TestTimeSync_Evt(SNPFIMsg Msg) : base(Msg)
		{
		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE) this.Payload[0];
			}
		}

		public uint Seconds
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 1);
			}
		}

		public uint MicroSeconds
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 5);
			}
		}

		public bool IsValid
		{
			get
			{
				// Any nonzero byte counts as valid.
				return this.Payload[9] > 0 ? true : false;
			}
		}

		public uint ErrorCode
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 10);
			}
		}
	}
}
