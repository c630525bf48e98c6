/*
 * Builds a parameterless master command carrying the get-Elteza-battery-info function id; nothing
 * is added to the payload.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetEltezaBatteryInfo_Req : SNPFIMsg
	{
		public FGetEltezaBatteryInfo_Req():base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_GET_ELTEZA_BATTERY_INFO)
		{

		}
	}
}
