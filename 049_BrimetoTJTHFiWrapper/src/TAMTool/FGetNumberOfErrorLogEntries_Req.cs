/*
 * Builds a parameterless master command carrying the get-number-of-error-log-entries function id;
 * no payload data is added.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetNumberOfErrorLogEntries_Req : SNPFIMsg
	{
		public FGetNumberOfErrorLogEntries_Req() : base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_GET_NUM_OF_ERROR_LOG_ENTRIES)
		{
		}
	}
}
