/*
 * Decodes the shunt PWM settings reply: FI_STATE in payload byte 0, then four floats at offsets 1,
 * 5, 9 and 13, where each pair places its B value before its A value.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetShuntPwmSettings_Res : SNPFIMsg, ISnpResponse
	{
		public FGetShuntPwmSettings_Res(SNPFIMsg Msg) : base(Msg)
		{

		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public float DutyCycleHzB
		{
			get
			{
				return BinConvert.BytesToFloat(this.Payload, 1);
			}
		}

		public float DutyCycleHzA
		{
			get
			{
				return BinConvert.BytesToFloat(this.Payload, 5);
			}
		}

		public float DutyCycleVB
		{
			get
			{
				return BinConvert.BytesToFloat(this.Payload, 9);
			}
		}

		public float DutyCycleVA
		{
			get
			{
				return BinConvert.BytesToFloat(this.Payload, 13);
			}
		}
	}
}
