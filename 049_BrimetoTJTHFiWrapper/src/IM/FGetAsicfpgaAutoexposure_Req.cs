/*
 * Request for the current auto-exposure settings; it sets the F_TYPE type and message ID and adds
 * no data.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaAutoexposure_Req : SNPFIMsg {
		public FGetAsicfpgaAutoexposure_Req() : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FGET_ASICFPGA_AUTOEXPOSURE) { }
	}
}
