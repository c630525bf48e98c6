/*
 * Builds the highlight and shadow compensation write: five single bytes followed by four floats
 * converted with BinConvert.FloatToBytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FSetAsicfpgaHighlightshadowcompensation_Req : SNPFIMsg {
		public FSetAsicfpgaHighlightshadowcompensation_Req(byte pShadowHighlightConfig, byte pSetShadowStrength, byte pSetShadowRange, byte pSetHighlightStrength, byte pSetHighlightRange, float pShadowStrengthMult, float pShadowRangeMult, float pHighlightStrengthMult, float pHighlightRangeMult) : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FSET_ASICFPGA_HIGHLIGHTSHADOWCOMPENSATION) {
            AddSNPData(new byte[]{pShadowHighlightConfig});
            AddSNPData(new byte[]{pSetShadowStrength});
            AddSNPData(new byte[]{pSetShadowRange});
            AddSNPData(new byte[]{pSetHighlightStrength});
            AddSNPData(new byte[]{pSetHighlightRange});
            // The floats follow the five bytes in the order the Get response reads them, at
            // payload offsets 6, 10, 14 and 18. Keep both sides in step when changing either one.
            AddSNPData(BinConvert.FloatToBytes(pShadowStrengthMult));
            AddSNPData(BinConvert.FloatToBytes(pShadowRangeMult));
            AddSNPData(BinConvert.FloatToBytes(pHighlightStrengthMult));
            AddSNPData(BinConvert.FloatToBytes(pHighlightRangeMult));


        }
	}
}
