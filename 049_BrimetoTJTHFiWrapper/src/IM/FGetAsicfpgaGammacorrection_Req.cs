/*
 * Request for the gamma correction settings; it adds no payload data.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaGammacorrection_Req : SNPFIMsg {
		public FGetAsicfpgaGammacorrection_Req() : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FGET_ASICFPGA_GAMMACORRECTION) { }
	}
}
