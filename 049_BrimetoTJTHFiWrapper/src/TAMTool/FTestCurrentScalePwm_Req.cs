/*
 * Builds a master command to test a current-scale PWM channel; the payload carries the channel
 * enum as a UInt32, followed by the duty cycle float.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FTestCurrentScalePwm_Req : SNPFIMsg
	{
		public FTestCurrentScalePwm_Req(F_TAM_TOOL_TEST_CURRENT_SCALE_PWM_CHANNEL channel, float dutyCycle):base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_TEST_CURRENT_SCALE_PWM)
		{
			this.AddSNPData(BinConvert.UInt32ToBytes((uint)channel));
			this.AddSNPData(BinConvert.FloatToBytes(dutyCycle));
		}
	}
}
