/*
 * Builds the gamma correction write: the Control byte, then the coefficient array as given, which
 * the Get response reads back as 19 bytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FSetAsicfpgaGammacorrection_Req : SNPFIMsg {
		public FSetAsicfpgaGammacorrection_Req(byte pControl, byte[] pCoefficients) : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FSET_ASICFPGA_GAMMACORRECTION) {
            AddSNPData(new byte[]{pControl});
            AddSNPData(pCoefficients);


        }
	}
}
