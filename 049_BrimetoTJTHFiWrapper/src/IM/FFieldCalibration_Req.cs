/*
 * Builds the command that starts a field calibration. It carries the same operation and five
 * parameters as the calibration-required query, then adds a warning-override byte and a
 * diagnostic-mode byte. The order of the AddSNPData calls fixes the order of the fields in the
 * payload.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FFieldCalibration_Req : SNPFIMsg
	{
		/// <summary>
		/// Flag values may be combined. All defined bits lie within 0x7F, so any combination of
		/// them survives the single-byte cast in the constructor.
		/// </summary>
		[Flags]
		public enum F_FIELD_CALIBRATION_DIAGMODE
		{
			FCD_ADDMEAS = 0x1,
			FCD_FORCEMEAS = 0x2,
			FCD_NOTCOFULLINFO = 0x4,
			FCO_K_ATCURHA = 0x8,
			FCO_DRYRUN_ON_DYN = 0x10,
			FCO_CROSSXY_SKIP = 0x10,
			FCO_FORCEMEAS_WITH_K_LIMIT = 0x20,
			FCD_FORCEMEAS_FAST = 0x40,

		    // The names the production library (041) uses.
		    FieldCalibrationAuto = 0,
		    /// <summary>
		    /// CDMC has the value of FCD_ADDMEAS (0x1), while FieldCalibrationAuto (0) means that
		    /// no flag is set.
		    /// </summary>
		    CDMC = FCD_ADDMEAS,
		}

		public FFieldCalibration_Req(F_FIELD_CALIBRATION_OPERATION Operation, int Param1, int Param2, int Param3, int Param4, int Param5, bool IgnoreWarning, F_FIELD_CALIBRATION_DIAGMODE DiagMode)
			: base(SNPFIMsg.EMsgType.Command, 146)
		{
			AddSNPData(BinConvert.UInt32ToBytes((uint)Operation));
			AddSNPData(BinConvert.Int32ToBytes(Param1));
			AddSNPData(BinConvert.Int32ToBytes(Param2));
			AddSNPData(BinConvert.Int32ToBytes(Param3));
			AddSNPData(BinConvert.Int32ToBytes(Param4));
			AddSNPData(BinConvert.Int32ToBytes(Param5));
			// IgnoreWarning is sent as one byte: 1 for true and 0 for false.
			AddSNPData(new byte[1] { (byte)(IgnoreWarning ? 1 : 0) });
			// Only the low byte of DiagMode is sent; for example, FCD_ADDMEAS | FCD_FORCEMEAS is
			// sent as 0x03.
			AddSNPData(new byte[1] { (byte)DiagMode });
		}
	}
}
