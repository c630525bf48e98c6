/*
 * Wraps the time-sync test reply, exposing only the FI_STATE held in payload byte 0.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FTestTimeSync_Res : SNPFIMsg, ISnpResponse
	{
		public FTestTimeSync_Res(SNPFIMsg Msg) : base(Msg)
		{
		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}
	}
}
