/*
 * Builds the position-hold task command, which sends the Enable value cast to a single byte as its
 * whole payload.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FPositionHoldTask_Req : SNPFIMsg
	{
		public FPositionHoldTask_Req(T_Status Enable)
			: base(SNPFIMsg.EMsgType.Command, 136)
		{
			AddSNPData(new byte[1] { (byte)Enable });
		}
	}
}
