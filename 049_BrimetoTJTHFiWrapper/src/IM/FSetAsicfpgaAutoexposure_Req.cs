/*
 * Builds the request that writes the ten auto-exposure values, each appended as a one-byte chunk.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FSetAsicfpgaAutoexposure_Req : SNPFIMsg {
		public FSetAsicfpgaAutoexposure_Req(byte pAutoExposureStartX, byte pAutoExposureStartY, byte pAutoExposureEndX, byte pAutoExposureEndY, byte pB0Avc, byte pB1Avc, byte pB2Avc, byte pB3Avc, byte pB4Avc, byte pB5Avc) : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FSET_ASICFPGA_AUTOEXPOSURE) {
            // The call order sets the byte layout and matches the Get response offsets 1 to 10, so
            // reordering these calls breaks the match with that layout.
            AddSNPData(new byte[]{pAutoExposureStartX});
            AddSNPData(new byte[]{pAutoExposureStartY});
            AddSNPData(new byte[]{pAutoExposureEndX});
            AddSNPData(new byte[]{pAutoExposureEndY});
            AddSNPData(new byte[]{pB0Avc});
            AddSNPData(new byte[]{pB1Avc});
            AddSNPData(new byte[]{pB2Avc});
            AddSNPData(new byte[]{pB3Avc});
            AddSNPData(new byte[]{pB4Avc});
            AddSNPData(new byte[]{pB5Avc});


        }
	}
}
