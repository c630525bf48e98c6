/*
 * Builds the request that writes the defective pixel correction settings in the same field order
 * the Get response reads.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FSetAsicfpgaDefectivepixelcorrection_Req : SNPFIMsg {
		public FSetAsicfpgaDefectivepixelcorrection_Req(byte pCorrectionMode, byte pDefectAddress, ushort pDefectXPos, ushort pDefectYPos, byte pResolutionEnhance, byte[] pCorrectionThresholds) : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FSET_ASICFPGA_DEFECTIVEPIXELCORRECTION) {
            AddSNPData(new byte[]{pCorrectionMode});
            AddSNPData(new byte[]{pDefectAddress});
            AddSNPData(BinConvert.UInt16ToBytes(pDefectXPos));
            AddSNPData(BinConvert.UInt16ToBytes(pDefectYPos));
            AddSNPData(new byte[]{pResolutionEnhance});
            // The thresholds array is appended as given. The Get response reads 5 bytes here, at
            // offsets 8 to 12.
            AddSNPData(pCorrectionThresholds);


        }
	}
}
