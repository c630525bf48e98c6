/*
 * Builds a parameterless master command carrying the clear-I2C-polling-log function id; no payload
 * data is added.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FClearI2CPollingLog_Req : SNPFIMsg
	{
		public FClearI2CPollingLog_Req() : base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_CLEAR_I2C_POLLING_LOG)
		{
		}
	}
}
