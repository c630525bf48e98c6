/*
 * Decodes the status reply: a status byte, a four-byte event flag word from offset 1, and then
 * device, horizontal-axis and vertical-axis mode bytes at offsets 5 to 7.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FIMTamGetStatus_Res : SNPFIMsg, ISnpResponse
	{
		public FIMTamGetStatus_Res(SNPFIMsg Msg)
			: base(Msg)
		{
		}

		public FI_STATE Status => (FI_STATE)base.Payload[0];

		public uint EventFlags => BinConvert.BytesToUInt32(base.Payload, 1);

		public byte ModeOfDevice => base.Payload[5];

		public byte ModeOfHzAxis => base.Payload[6];

		public byte ModeOfVAxis => base.Payload[7];
	}
}
