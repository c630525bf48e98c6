/*
 * Builds a command message with no payload that requests the device's capabilities.
 */
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FGetCapabilities_Req : SNPFIMsg
	{
		public FGetCapabilities_Req()
			: base(SNPFIMsg.EMsgType.Command, 180)
		{
		}
	}
}
