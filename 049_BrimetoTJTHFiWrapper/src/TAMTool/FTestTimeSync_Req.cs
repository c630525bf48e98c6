/*
 * Builds a master time-sync test command: one enable byte, 1 or 0, followed by the interval as a
 * UInt32, giving five payload bytes.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FTestTimeSync_Req : SNPFIMsg
	{
		public FTestTimeSync_Req(bool enable, uint interval):base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_TEST_TIME_SYNC)
		{
			this.AddSNPData(new byte[] { (byte)(enable ? 1 : 0) });
			this.AddSNPData(BinConvert.UInt32ToBytes(interval));
		}
	}
}
