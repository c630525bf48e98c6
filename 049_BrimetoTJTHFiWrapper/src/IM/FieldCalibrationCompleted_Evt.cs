/*
 * Decodes the event that is sent when a field calibration ends. The status is at byte 0, the fail
 * reason at bytes 1 to 4, the operation at bytes 5 to 8, a completion flag at byte 9, and an
 * optional warning level at byte 10.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FieldCalibrationCompleted_Evt : SNPFIMsg, ISnpEvent
	{
		public FieldCalibrationCompleted_Evt(SNPFIMsg Msg)
			: base(Msg)
		{
		}

		public FI_STATE Status => (FI_STATE)base.Payload[0];

		public EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON FailReason => (EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON)BinConvert.BytesToUInt32(base.Payload, 1);

		public F_FIELD_CALIBRATION_OPERATION Operation => (F_FIELD_CALIBRATION_OPERATION)BinConvert.BytesToUInt32(base.Payload, 5);

		public bool FieldCalibrationComplete => base.Payload[9] != 0;

		/// <summary>
		/// Payloads of 10 bytes or fewer carry no warning byte, so FCW_NONE is reported instead of
		/// reading byte 10.
		/// </summary>
		public EV_FIELD_CALIBRATION_COMPLETED_WARNINGLEVEL WarningLevel => (base.Payload.Length >= 11) ? ((EV_FIELD_CALIBRATION_COMPLETED_WARNINGLEVEL)base.Payload[10]) : EV_FIELD_CALIBRATION_COMPLETED_WARNINGLEVEL.FCW_NONE;
	}
}
