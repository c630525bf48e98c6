/*
 * Builds a parameterless master command carrying the get-current-scale-PWM-settings function id;
 * the constructor adds no payload data.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetCurrentScalePwmSettings_Req : SNPFIMsg
	{
		public FGetCurrentScalePwmSettings_Req() : base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_GET_CURRENT_SCALE_PWM_SETTINGS)
		{
		}
	}
}
