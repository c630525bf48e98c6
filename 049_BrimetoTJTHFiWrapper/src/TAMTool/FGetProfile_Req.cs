/*
 * Builds a master command fetching one profile; the signed profile index is appended as an Int32
 * payload value.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetProfile_Req : SNPFIMsg
	{
		public FGetProfile_Req(Int32 profileIndex):base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_GET_PROFILE)
		{
			this.AddSNPData(BinConvert.Int32ToBytes(profileIndex));
		}
	}
}
