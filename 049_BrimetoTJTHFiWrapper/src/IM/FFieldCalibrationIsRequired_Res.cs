/*
 * Wraps the reply to the calibration-required query: byte 0 holds the status and byte 1 holds a
 * single-byte accuracy-loss value.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FFieldCalibrationIsRequired_Res : SNPFIMsg, ISnpResponse
	{
		public FFieldCalibrationIsRequired_Res(SNPFIMsg Msg)
			: base(Msg)
		{
		}

		public FI_STATE Status => (FI_STATE)base.Payload[0];

		public byte MaxAccuracyLoss => base.Payload[1];
	}
}
