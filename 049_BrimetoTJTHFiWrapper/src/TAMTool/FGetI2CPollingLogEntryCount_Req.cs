/*
 * Builds a parameterless master command carrying the get-I2C-polling-log-entry-count function id,
 * adding no payload data.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetI2CPollingLogEntryCount_Req : SNPFIMsg
	{
		public FGetI2CPollingLogEntryCount_Req() : base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_GET_I2C_POLLING_LOG_ENTRY_COUNT)
		{
		}
	}
}
