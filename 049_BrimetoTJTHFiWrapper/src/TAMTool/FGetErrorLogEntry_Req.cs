/*
 * Builds a master command requesting one error log entry; the constructor appends the entry index
 * as a UInt32 payload value.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetErrorLogEntry_Req : SNPFIMsg
	{
		public FGetErrorLogEntry_Req(uint index) : base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_GET_ERROR_LOG_ENTRY)
		{
			this.AddSNPData(BinConvert.UInt32ToBytes(index));
		}
	}
}
