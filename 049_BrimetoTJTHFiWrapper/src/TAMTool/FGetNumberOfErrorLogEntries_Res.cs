/*
 * Decodes the error log count reply: FI_STATE from payload byte 0, then the number of entries as a
 * UInt32 at offset 1.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetNumberOfErrorLogEntries_Res : SNPFIMsg, ISnpResponse
	{
		public FGetNumberOfErrorLogEntries_Res(SNPFIMsg Msg) : base(Msg)
		{

		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public uint NumEntries
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 1);
			}
		}
	}
}
