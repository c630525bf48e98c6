/*
 * Builds a parameterless master command carrying the get-predictive-tracking-parameters function
 * id; the constructor appends nothing to the payload.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetPredictiveTrackingParameters_Req : SNPFIMsg
	{
		public FGetPredictiveTrackingParameters_Req() : base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_GET_PREDICTIVE_TRACKING_PARAMETERS)
		{
		}
	}
}
