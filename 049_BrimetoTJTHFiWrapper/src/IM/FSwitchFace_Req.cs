/*
 * Builds the face-switch command, which sends the reference axis as an unsigned value; callers
 * that omit the argument send PRA_REFAXIS0.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FSwitchFace_Req : SNPFIMsg
	{
		public FSwitchFace_Req(F_POSITION_REFAXIS RefAxis = F_POSITION_REFAXIS.PRA_REFAXIS0)
			: base(SNPFIMsg.EMsgType.Command, 133)
		{
			AddSNPData(BinConvert.UInt32ToBytes((uint)RefAxis));
		}
	}
}
