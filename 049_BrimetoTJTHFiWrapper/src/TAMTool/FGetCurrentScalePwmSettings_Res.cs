/*
 * Decodes the current-scale PWM settings reply: status in payload byte 0, then two floats read
 * from offsets 1 and 5, four bytes apart.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetCurrentScalePwmSettings_Res : SNPFIMsg, ISnpResponse
	{
		public FGetCurrentScalePwmSettings_Res(SNPFIMsg Msg) : base(Msg)
		{
		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public float DutyCycleHz
		{
			get
			{
				return BinConvert.BytesToFloat(this.Payload, 1);
			}
		}

		public float DutyCycleV
		{
			get
			{
				return BinConvert.BytesToFloat(this.Payload, 5);
			}
		}
	}
}
