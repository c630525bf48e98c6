/*
 * Decodes the profile count reply: FI_STATE from payload byte 0 and the count as a signed Int32
 * starting at offset 1.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetProfileCount_Res : SNPFIMsg, ISnpResponse
	{
		public FGetProfileCount_Res(SNPFIMsg Msg) : base(Msg)
		{
		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public Int32 ProfileCount
		{
			get
			{
				return BinConvert.BytesToInt32(Payload, 1);
			}
		}
	}
}
