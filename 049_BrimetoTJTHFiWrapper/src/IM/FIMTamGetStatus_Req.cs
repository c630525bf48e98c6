/*
 * Builds a command message with no payload that requests the current status.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FIMTamGetStatus_Req : SNPFIMsg
	{
		public FIMTamGetStatus_Req()
			: base(SNPFIMsg.EMsgType.Command, 138)
		{
		}
	}
}
