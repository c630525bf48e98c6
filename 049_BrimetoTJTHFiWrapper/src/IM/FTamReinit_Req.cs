/*
 * Builds the FTamReinit command message, which has no payload.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FTamReinit_Req : SNPFIMsg
	{
		public FTamReinit_Req()
			: base(SNPFIMsg.EMsgType.Command, 137)
		{
		}
	}
}
