/*
 * Request for the auto-exposure Ysum data; it adds no payload of its own.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaAutoexposurerodata_Req : SNPFIMsg {
		public FGetAsicfpgaAutoexposurerodata_Req() : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FGET_ASICFPGA_AUTOEXPOSURERODATA) { }
	}
}
