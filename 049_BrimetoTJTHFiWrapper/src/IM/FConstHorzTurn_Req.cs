/*
 * Builds a command message whose payload is one signed horizontal speed value, converted by
 * BinConvert.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FConstHorzTurn_Req : SNPFIMsg
	{
		public FConstHorzTurn_Req(int HorzSpeed)
			: base(SNPFIMsg.EMsgType.Command, 135)
		{
			AddSNPData(BinConvert.Int32ToBytes(HorzSpeed));
		}
	}
}
