/*
 * Builds a master command to test a shunt PWM channel; the payload is the channel enum as a
 * UInt32, then the duty cycle float.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FTestShuntPwm_Req : SNPFIMsg
	{
		public FTestShuntPwm_Req(F_TAM_TOOL_TEST_SHUNT_PWM_CHANNEL channel, float dutyCycle):base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_TEST_SHUNT_PWM)
		{
			this.AddSNPData(BinConvert.UInt32ToBytes((uint)channel));
			this.AddSNPData(BinConvert.FloatToBytes(dutyCycle));
		}
	}
}
