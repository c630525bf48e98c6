/*
 * Wraps the reply to the position-hold task command and reads payload byte 0 as its status code.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FPositionHoldTask_Res : SNPFIMsg, ISnpResponse
	{
		public FPositionHoldTask_Res(SNPFIMsg Msg)
			: base(Msg)
		{
		}

		public FI_STATE Status => (FI_STATE)base.Payload[0];
	}
}
