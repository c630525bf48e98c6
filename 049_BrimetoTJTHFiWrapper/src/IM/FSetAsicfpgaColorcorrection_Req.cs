/*
 * Builds the request that writes the nine color correction matrix values, each converted by
 * BinConvert.FloatToBytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FSetAsicfpgaColorcorrection_Req : SNPFIMsg {
		public FSetAsicfpgaColorcorrection_Req(float pMatrix0, float pMatrix1, float pMatrix2, float pMatrix3, float pMatrix4, float pMatrix5, float pMatrix6, float pMatrix7, float pMatrix8) : base((SNPFIMsg.EMsgType)FMsgType.F_TYPE, FMsgId.FSET_ASICFPGA_COLORCORRECTION) {
            // Appended in order from Matrix0 to Matrix8, which the Get response reads back at
            // offsets 1, 5 and so on up to 33.
            AddSNPData(BinConvert.FloatToBytes(pMatrix0));
            AddSNPData(BinConvert.FloatToBytes(pMatrix1));
            AddSNPData(BinConvert.FloatToBytes(pMatrix2));
            AddSNPData(BinConvert.FloatToBytes(pMatrix3));
            AddSNPData(BinConvert.FloatToBytes(pMatrix4));
            AddSNPData(BinConvert.FloatToBytes(pMatrix5));
            AddSNPData(BinConvert.FloatToBytes(pMatrix6));
            AddSNPData(BinConvert.FloatToBytes(pMatrix7));
            AddSNPData(BinConvert.FloatToBytes(pMatrix8));


        }
	}
}
