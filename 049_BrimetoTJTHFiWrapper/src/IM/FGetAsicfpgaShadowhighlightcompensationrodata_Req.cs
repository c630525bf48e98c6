/*
 * Request that asks for the shadow and highlight compensation rodata; it carries only its message
 * type and ID.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaShadowhighlightcompensationrodata_Req : SNPFIMsg {
		public FGetAsicfpgaShadowhighlightcompensationrodata_Req() : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FGET_ASICFPGA_SHADOWHIGHLIGHTCOMPENSATIONRODATA) { }
	}
}
