/*
 * Builds the request that writes three HDR gain floats, appended red, green and then blue, each
 * converted by BinConvert.FloatToBytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FSetAsicfpgaHdrgain_Req : SNPFIMsg {
		public FSetAsicfpgaHdrgain_Req(float pHDRGainR, float pHDRGainG, float pHDRGainB) : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FSET_ASICFPGA_HDRGAIN) {

            AddSNPData(BinConvert.FloatToBytes(pHDRGainR));
            AddSNPData(BinConvert.FloatToBytes(pHDRGainG));
            AddSNPData(BinConvert.FloatToBytes(pHDRGainB));


        }
	}
}
