/*
 * Builds a master read-memory command whose payload is the caller's key, start address and byte
 * count, added as three UInt32 values in that order.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FReadMemeory_Req : SNPFIMsg
	{
		public const uint KeyPart = 0x3619AFBD;

		public FReadMemeory_Req(uint key, uint startAddress, uint sizeInBytes):base((SNPFIMsg.EMsgType)(SNPFIMsg.CONSTS.SNP_MSGTYPE_CMD | SNPFIMsg.CONSTS.SNP_MSGTYPE_SUB_IS_MASTER), (ushort)FIID.F_TAM_Tool_READ_MEMORY)
		{
			this.AddSNPData(BinConvert.UInt32ToBytes(key));
			this.AddSNPData(BinConvert.UInt32ToBytes(startAddress));
			this.AddSNPData(BinConvert.UInt32ToBytes(sizeInBytes));
		}
	}
}
