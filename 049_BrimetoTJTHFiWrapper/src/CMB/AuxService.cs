/*
 * Builds three request messages. Each passes REQUEST and its own number to the SNPFIMsg base, then
 * appends its arguments with AddSNPData. The two command requests carry only one converted string.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.CMB
{
	public class FSystemCmd_Req : SNPFIMsg
	{
		public FSystemCmd_Req(string Cmd)
			: base(EMsgType.REQUEST, 194)
		{
			AddSNPData(BinConvert.StringToBytesOfOrionString(Cmd));
		}
	}
	public class FConsoleAppCmd_Req : SNPFIMsg
	{
		public FConsoleAppCmd_Req(string Cmd) : base(EMsgType.REQUEST, 195)
		{
			AddSNPData(BinConvert.StringToBytesOfOrionString(Cmd));
		}
	}
	public class FSnpPing_Req : SNPFIMsg
	{
		public FSnpPing_Req(uint Id, byte[] Data) : base(EMsgType.REQUEST, 210)
		{
			// The append order sets the payload layout: Id first, then the Data array.
			AddSNPData(BinConvert.UInt32ToBytes(Id));
			AddSNPData(BinConvert.BytesToBytesOfOrionLongArray(Data));
		}
	}
}
