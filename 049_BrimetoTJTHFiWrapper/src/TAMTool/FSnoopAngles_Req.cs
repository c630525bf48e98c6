/*
 * Builds a master snoop-angles command with a two-byte payload: the axis enum cast to one byte,
 * then 1 to enable or 0 to disable.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FSnoopAngles_Req : SNPFIMsg
	{
		public FSnoopAngles_Req(F_TAM_TOOL_SNOOP_ANGLES_AXIS axis, bool enable) : base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_SNOOP_ANGLES)
		{
			this.AddSNPData(new byte[] { (byte)axis });
			this.AddSNPData(new byte[] { (byte)(enable ? 1 : 0) });
		}
	}
}
