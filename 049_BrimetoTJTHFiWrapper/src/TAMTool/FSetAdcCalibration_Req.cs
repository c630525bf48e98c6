/*
 * Builds a master ADC calibration command; the payload holds the calibration path enum, then the
 * voltageMv value, each as a UInt32.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FSetAdcCalibration_Req : SNPFIMsg
	{
		public FSetAdcCalibration_Req(F_TAM_TOOL_ADC_SET_CALIBRATION_PATH path, uint voltageMv) : base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_ADC_SET_CALIBRATION)
		{
			this.AddSNPData(BinConvert.UInt32ToBytes((uint)path));
			this.AddSNPData(BinConvert.UInt32ToBytes(voltageMv));
		}
	}
}
