/*
 * Builds a master command selecting the timestamp target; the object id enum is widened and
 * appended as a single UInt32 payload value.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FSelectTimestampTarget_Req : SNPFIMsg
	{
		public FSelectTimestampTarget_Req(F_TAM_TOOL_SELECT_TIMESTAMP_TARGET_OBJECT_ID objectId):base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_SELECT_TIMESTAMP_TARGET)
		{
			this.AddSNPData(BinConvert.UInt32ToBytes((uint)objectId));
		}
	}
}
