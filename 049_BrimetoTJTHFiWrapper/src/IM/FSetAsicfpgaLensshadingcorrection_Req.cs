/*
 * Builds the lens shading correction write in the field order the Get response reads. It sends the
 * enable byte, two signed offsets, eighteen floats in R, G and B groups, and then three 16-bit
 * maximums.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FSetAsicfpgaLensshadingcorrection_Req : SNPFIMsg {
		public FSetAsicfpgaLensshadingcorrection_Req(byte pLensShadingEnable, sbyte pOffsetX, sbyte pOffsetY, float pRAcoeff, float pRBcoeff, float pRCcoeff, float pRDcoeff, float pREcoeff, float pRGcoeff, float pGAcoeff, float pGBcoeff, float pGCcoeff, float pGDcoeff, float pGEcoeff, float pGGcoeff, float pBAcoeff, float pBBcoeff, float pBCcoeff, float pBDcoeff, float pBEcoeff, float pBGcoeff, ushort pMaxRed, ushort pMaxGreen, ushort pMaxBlue) : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FSET_ASICFPGA_LENSSHADINGCORRECTION) {
            AddSNPData(new byte[]{pLensShadingEnable});
            // The cast keeps the bit pattern, so -2 goes out as 0xFE and the Get response's sbyte
            // cast turns it back into -2.
            AddSNPData(new byte[]{(byte)pOffsetX});
            AddSNPData(new byte[]{(byte)pOffsetY});
            // Each group of six runs A, B, C, D, E, G. The Get response reads them at offsets 4 to
            // 72, four bytes apart.
            AddSNPData(BinConvert.FloatToBytes(pRAcoeff));
            AddSNPData(BinConvert.FloatToBytes(pRBcoeff));
            AddSNPData(BinConvert.FloatToBytes(pRCcoeff));
            AddSNPData(BinConvert.FloatToBytes(pRDcoeff));
            AddSNPData(BinConvert.FloatToBytes(pREcoeff));
            AddSNPData(BinConvert.FloatToBytes(pRGcoeff));
            AddSNPData(BinConvert.FloatToBytes(pGAcoeff));
            AddSNPData(BinConvert.FloatToBytes(pGBcoeff));
            AddSNPData(BinConvert.FloatToBytes(pGCcoeff));
            AddSNPData(BinConvert.FloatToBytes(pGDcoeff));
            AddSNPData(BinConvert.FloatToBytes(pGEcoeff));
            AddSNPData(BinConvert.FloatToBytes(pGGcoeff));
            AddSNPData(BinConvert.FloatToBytes(pBAcoeff));
            AddSNPData(BinConvert.FloatToBytes(pBBcoeff));
            AddSNPData(BinConvert.FloatToBytes(pBCcoeff));
            AddSNPData(BinConvert.FloatToBytes(pBDcoeff));
            AddSNPData(BinConvert.FloatToBytes(pBEcoeff));
            AddSNPData(BinConvert.FloatToBytes(pBGcoeff));
            // Converted by BinConvert.UInt16ToBytes and read back by the Get response at offsets
            // 76, 78 and 80.
            AddSNPData(BinConvert.UInt16ToBytes(pMaxRed));
            AddSNPData(BinConvert.UInt16ToBytes(pMaxGreen));
            AddSNPData(BinConvert.UInt16ToBytes(pMaxBlue));


        }
	}
}
