/*
 * Wraps the reply to the field calibration command and reads payload byte 0 as the status code.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FFieldCalibration_Res : SNPFIMsg, ISnpResponse
	{
		public FFieldCalibration_Res(SNPFIMsg Msg)
			: base(Msg)
		{
		}

		public FI_STATE Status => (FI_STATE)base.Payload[0];
	}
}
