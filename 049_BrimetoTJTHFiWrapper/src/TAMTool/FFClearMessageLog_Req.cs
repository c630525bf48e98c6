/*
 * Builds a parameterless master command carrying the clear-message-log function id; the
 * constructor adds no payload bytes.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FFClearMessageLog_Req : SNPFIMsg
	{
		public FFClearMessageLog_Req():base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_CLEAR_MESSAGE_LOG)
		{
		}
	}
}
