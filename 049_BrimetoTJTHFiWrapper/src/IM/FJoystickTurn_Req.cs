/*
 * Builds a command that carries the horizontal speed and then the vertical speed as signed
 * integers; swapping the two AddSNPData calls swaps the axes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FJoystickTurn_Req : SNPFIMsg
	{
		public FJoystickTurn_Req(int HSpeed, int VSpeed)
			: base(SNPFIMsg.EMsgType.Command, 134)
		{
			AddSNPData(BinConvert.Int32ToBytes(HSpeed));
			AddSNPData(BinConvert.Int32ToBytes(VSpeed));
		}
	}
}
