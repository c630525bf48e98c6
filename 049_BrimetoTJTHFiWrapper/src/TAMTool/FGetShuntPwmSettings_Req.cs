/*
 * Builds a parameterless master command carrying the get-shunt-PWM-settings function id; the
 * constructor adds no payload data.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetShuntPwmSettings_Req : SNPFIMsg
	{
		public FGetShuntPwmSettings_Req():base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_GET_SHUNT_PWM_SETTINGS)
		{

		}
	}
}
