/*
 * Decodes the event that is sent when a positioning move completes. The first 25 bytes hold the
 * status, the event flags, the two absolute angles, the two signed angle differences and a
 * timestamp. Later fields sit in optional blocks, and each block is gated on a length check, so
 * its fields yield defaults when the payload ends before the block starts. ToString lists every
 * field on one line for logging.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class PositionCompleted_Evt : SNPFIMsg, ISnpEvent
	{
		public PositionCompleted_Evt(SNPFIMsg Msg)
			: base(Msg)
		{
		}

		public FI_STATE Status => (FI_STATE)base.Payload[0];

		/// <summary>
		/// Bytes 1 to 4 hold the event flags, which ToString prints in hexadecimal.
		/// </summary>
		public uint EventFlags => BinConvert.BytesToUInt32(base.Payload, 1);

		public uint HAngle => BinConvert.BytesToUInt32(base.Payload, 5);

		public uint VAngle => BinConvert.BytesToUInt32(base.Payload, 9);

		/// <summary>
		/// The differences are signed, unlike the absolute angles above them.
		/// </summary>
		public int HDiffAngle => BinConvert.BytesToInt32(base.Payload, 13);

		public int VDiffAngle => BinConvert.BytesToInt32(base.Payload, 17);

		/// <summary>
		/// Bytes 21 to 24 end the fixed 25-byte part.
		/// </summary>
		public uint Timestamp => BinConvert.BytesToUInt32(base.Payload, 21);

		/// <summary>
		/// A 25-byte payload has no reference axis, so PRA_REFAXIS0 is returned; longer payloads
		/// read bytes 25 to 28.
		/// </summary>
		public F_POSITION_REFAXIS RefAxis => (base.Payload.Length <= 25) ? F_POSITION_REFAXIS.PRA_REFAXIS0 : ((F_POSITION_REFAXIS)BinConvert.BytesToUInt32(base.Payload, 25));

		/// <summary>
		/// The result block spans bytes 29 to 41 and is read only when byte 29 exists; otherwise
		/// each of its fields reports 0.
		/// </summary>
		public byte Result => (base.Payload.Length > 29) ? base.Payload[29] : ((byte)0);

		public byte ResultHz => (base.Payload.Length > 29) ? base.Payload[30] : ((byte)0);

		public byte ResultV => (base.Payload.Length > 29) ? base.Payload[31] : ((byte)0);

		public byte SECurrentMaxHz => (base.Payload.Length > 29) ? base.Payload[32] : ((byte)0);

		public byte SECurrentMaxV => (base.Payload.Length > 29) ? base.Payload[33] : ((byte)0);

		/// <summary>
		/// The angle error states are four-byte values at offsets 34 and 38.
		/// </summary>
		public uint AngleErrorStateHz => (base.Payload.Length > 29) ? BinConvert.BytesToUInt32(base.Payload, 34) : 0;

		public uint AngleErrorStateV => (base.Payload.Length > 29) ? BinConvert.BytesToUInt32(base.Payload, 38) : 0;

		/// <summary>
		/// Duration needs byte 42 to exist and reads bytes 42 to 45.
		/// </summary>
		public uint Duration => (base.Payload.Length > 42) ? BinConvert.BytesToUInt32(base.Payload, 42) : 0;

		/// <summary>
		/// The movement block spans bytes 46 to 85, with five values per axis. The float properties
		/// convert the decoded unsigned integer numerically, so 1500 becomes 1500f rather than a
		/// reinterpretation of its bits.
		/// </summary>
		public float MaxUMovementHz => (base.Payload.Length > 46) ? ((float)BinConvert.BytesToUInt32(base.Payload, 46)) : 0f;

		public float SpeedAtMaxUMovementHz => (base.Payload.Length > 46) ? ((float)BinConvert.BytesToUInt32(base.Payload, 50)) : 0f;

		public float MinUMovementHz => (base.Payload.Length > 46) ? ((float)BinConvert.BytesToUInt32(base.Payload, 54)) : 0f;

		public float SpeedAtMinUMovementHz => (base.Payload.Length > 46) ? ((float)BinConvert.BytesToUInt32(base.Payload, 58)) : 0f;

		public uint MinSGValueHz => (base.Payload.Length > 46) ? BinConvert.BytesToUInt32(base.Payload, 62) : 0;

		/// <summary>
		/// The vertical values repeat the horizontal pattern 20 bytes later: offset 66 mirrors 46,
		/// and offset 82 mirrors 62.
		/// </summary>
		public float MaxUMovementV => (base.Payload.Length > 46) ? ((float)BinConvert.BytesToUInt32(base.Payload, 66)) : 0f;

		public float SpeedAtMaxUMovementV => (base.Payload.Length > 46) ? ((float)BinConvert.BytesToUInt32(base.Payload, 70)) : 0f;

		public float MinUMovementV => (base.Payload.Length > 46) ? ((float)BinConvert.BytesToUInt32(base.Payload, 74)) : 0f;

		public float SpeedAtMinUMovementV => (base.Payload.Length > 46) ? ((float)BinConvert.BytesToUInt32(base.Payload, 78)) : 0f;

		public uint MinSGValueV => (base.Payload.Length > 46) ? BinConvert.BytesToUInt32(base.Payload, 82) : 0;

		public override string ToString()
		{
			// Builds one log line from all the properties; a 25-byte payload prints zeros and
			// PRA_REFAXIS0 for every optional field.
			return $"PositionCompleted_Evt - Status: {Status}, Res: {Result}, ResH: {ResultHz}, ResV: {ResultV}, EFlags: 0x{EventFlags:x}, HA: {HAngle}, VA: {VAngle}, HDiff: {HDiffAngle}, VDiff: {VDiffAngle}, SECurH: {SECurrentMaxHz}, SECurV: {SECurrentMaxV}, AErrH. {AngleErrorStateHz}, AErrV: {AngleErrorStateV}, Duration: {Duration}, MaxUMovementHz: {MaxUMovementHz}, SpeedAtMaxUMovementHz: {SpeedAtMaxUMovementHz}, MinUMovementHz: {MinUMovementHz}, SpeedAtMinUMovementHz: {SpeedAtMinUMovementHz}, MinSGValueHz: {MinSGValueHz}, MaxUMovementV: {MaxUMovementV}, SpeedAtMaxUMovementV: {SpeedAtMaxUMovementV}, MinUMovementV: {MinUMovementV}, SpeedAtMinUMovementV: {SpeedAtMinUMovementV}, MinSGValueV: {MinSGValueV},Ts: {Timestamp}, RefA: {RefAxis}";
		}
	}
}
