/*
 * Builds a master set-message-log-mode command whose payload is a single byte: the mode enum cast
 * down to its low eight bits.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FSetMessageLogMode_Req : SNPFIMsg
	{
		public FSetMessageLogMode_Req(F_TAM_TOOL_SET_MESSAGE_LOG_MODE_MODE mode):base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_SET_MESSAGE_LOG_MODE)
		{
			this.AddSNPData(new byte[] { (byte)mode });
		}
	}
}
