/*
 * Builds a parameterless master command carrying the clear-profiles function id, with no payload
 * data added.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FClearProfiles_Req : SNPFIMsg
	{
		public FClearProfiles_Req():base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_CLEAR_PROFILES)
		{
		}
	}
}
