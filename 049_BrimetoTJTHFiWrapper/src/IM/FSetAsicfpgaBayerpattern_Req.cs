/*
 * Builds the request that writes the Bayer pattern as a single byte after the F_TYPE type and
 * message ID.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FSetAsicfpgaBayerpattern_Req : SNPFIMsg {
		public FSetAsicfpgaBayerpattern_Req(byte pBayerPattern) : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FSET_ASICFPGA_BAYERPATTERN) {
            AddSNPData(new byte[]{pBayerPattern});


        }
	}
}
