/*
 * Decodes a calibration diagnostic event: a status byte, the operation as an unsigned value at
 * offset 1, and then a run of doubles from offset 5. The Diag property rebuilds that array from
 * the payload on every read, and each named property indexes into a fresh copy. What a slot means
 * depends on the operation and on the array length, as ToString shows by choosing a layout for
 * each operation. The same index is exposed under more than one name; for example, OffsetX and
 * cLaserPointer both read index 2.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	public class FieldCalibrationDiag_Evt : SNPFIMsg, ISnpEvent
	{
		public FieldCalibrationDiag_Evt(SNPFIMsg Msg)
			: base(Msg)
		{
		}

		public FI_STATE Status => (FI_STATE)base.Payload[0];

		public F_FIELD_CALIBRATION_OPERATION Operation => (F_FIELD_CALIBRATION_OPERATION)BinConvert.BytesToUInt32(base.Payload, 1);

		public double[] Diag
		{
			get
			{
				// Each value takes eight bytes after the 5-byte header, and integer division drops
				// any trailing partial value. For example, a 485-byte payload gives (485 − 5) / 8
				// = 60 values, and an 805-byte payload gives 100.
				int num = (base.Payload.Length - 5) / 8;
				double[] array = new double[num];
				for (int i = 0; i < num; i++)
				{
					array[i] = BinConvert.BytesToDouble(base.Payload, 5 + i * 8);
				}
				return array;
			}
		}

		/// <summary>
		/// Each accessor below decodes the whole array again and throws IndexOutOfRangeException if
		/// the payload holds too few values for its index.
		/// </summary>
		public double Speed => Diag[0];

		public double MXTemp => Diag[8];

		public double LpBEC => Diag[10];

		public double LpBEI => Diag[11];

		public double AbsCrosshairX => Diag[20];

		public double AbsCrosshairY => Diag[21];

		/// <summary>
		/// OffsetX through PhaY share slots 2 to 7 with cLaserPointer and iLaserPointer; ToString
		/// prints these slots as offset, amplitude and phase only for the LUT operations.
		/// </summary>
		public double OffsetX => Diag[2];

		public double OffsetY => Diag[5];

		public double AmpX => Diag[3];

		public double AmpY => Diag[6];

		public double PhaX => Diag[4];

		public double PhaY => Diag[7];

		public double StdDevX
		{
			get
			{
				double[] diag = Diag;
				// The deviation slot moves with the layout: with up to 60 values it is index 37,
				// otherwise index 63, which matches the Dev(dUx) entries that ToString prints for
				// 60-value and 100-value payloads.
				return diag[(diag.Length <= 60) ? 37 : 63];
			}
		}

		public double StdDevY
		{
			get
			{
				double[] diag = Diag;
				// The same rule applies to Y: index 47 for at most 60 values, otherwise index 83.
				return diag[(diag.Length <= 60) ? 47 : 83];
			}
		}

		/// <summary>
		/// k reads slot 1, the same value that ToString prints as k in every header.
		/// </summary>
		public double k => Diag[1];

		public double cLaserPointer => Diag[2];

		public double iLaserPointer => Diag[3];

		public double CrosshairX => Diag[12];

		public double CrosshairY => Diag[13];

		public double CalcK_C_M => Diag[14];

		public double CalcK_I_M => Diag[15];

		public double CalcK_X_MP => Diag[16];

		public double CalcK_Y_MP => Diag[17];

		/// <summary>
		/// Slots 30, 31, 40 and 41 are named for the HUR_FIELD_LP_C_I_K layout; in the LUT layouts,
		/// ToString prints the same indices as Uy, dUx or dUy samples.
		/// </summary>
		public double ZMOffset => Diag[30];

		public double LEDCurrent => Diag[31];

		public double Lp5mC => Diag[40];

		public double Lp5mI => Diag[41];

		public override string ToString()
		{
			// Every operation's text starts with its name. The HUR_FIELD_LP_C_I_K header rounds k
			// to one decimal and adds DeltaK from slot 6, while other operations print speed and k
			// unformatted.
			string text = Operation.ToString() + ": ";
			text = ((Operation != F_FIELD_CALIBRATION_OPERATION.FCO_HUR_FIELD_LP_C_I_K) ? (text + $"Sp {Diag[0]} k {Diag[1]}   ") : (text + $"Sp {Diag[0]} k {Diag[1]:0.0} DeltaK {Diag[6]:0.0}"));
			// The value count decides the LUT layout; any count other than 60 or 100 leaves the
			// LUT text at the header only.
			int num = (base.Payload.Length - 5) / 8;
			if (Operation == F_FIELD_CALIBRATION_OPERATION.FCO_TOR_FIELD_DU_LUT_K_FAST || Operation == F_FIELD_CALIBRATION_OPERATION.FCO_TOR_FIELD_DU_LUT_K_PREC)
			{
				if (num == 60)
				{
					// In the 60-value layout, fits are at slots 2 to 7. Groups of seven Ux, Uy,
					// dUx and dUy samples follow, with deviations at 37 and 47, and then AD and
					// raw zero values from slot 50.
					text += $"OffX {Diag[2]:0.0} AmpX {Diag[3]:0.0} PhaX {Diag[4]:0.0000}   OffY {Diag[5]:0.0} AmpY {Diag[6]:0.0} PhaY {Diag[7]:0.0000}  ";
					text += $"Ux {Diag[10]:0} {Diag[11]:0} {Diag[12]:0} {Diag[13]:0} {Diag[14]:0} {Diag[15]:0} {Diag[16]:0}    ";
					text += $"Uy {Diag[20]:0} {Diag[21]:0} {Diag[22]:0} {Diag[23]:0} {Diag[24]:0} {Diag[25]:0} {Diag[26]:0}    ";
					text += $"dUx {Diag[30]:0.0} {Diag[31]:0.0} {Diag[32]:0.0} {Diag[33]:0.0} {Diag[34]:0.0} {Diag[35]:0.0} {Diag[36]:0.0} Dev(dUx) {Diag[37]:0.0}   ";
					text += $"dUy {Diag[40]:0.0} {Diag[41]:0.0} {Diag[42]:0.0} {Diag[43]:0.0} {Diag[44]:0.0} {Diag[45]:0.0} {Diag[46]:0.0} Dev(dUY) {Diag[47]:0.0}   ";
					text += $"ADMaxHP {Diag[50]:0} X_MP {Diag[51]:0} Y_MP {Diag[52]:0} Ux0raw {Diag[55]:0} Uy0raw {Diag[56]:0}   ";
				}
				else if (num == 100)
				{
					// The 100-value layout adds temperature and warning level in slots 8 and 9 and
					// widens each sample group to 13 values, with deviations at 63 and 83.
					text += $"OffX {Diag[2]:0.0} AmpX {Diag[3]:0.0} PhaX {Diag[4]:0.0000}   OffY {Diag[5]:0.0} AmpY {Diag[6]:0.0} PhaY {Diag[7]:0.0000}  XTemp: {Diag[8]:0}  WLev {(int)Diag[9]}  ";
					text += $"Ux {Diag[10]:0} {Diag[11]:0} {Diag[12]:0} {Diag[13]:0} {Diag[14]:0} {Diag[15]:0} {Diag[16]:0} {Diag[17]:0} {Diag[18]:0} {Diag[19]:0} {Diag[20]:0} {Diag[21]:0} {Diag[22]:0}   ";
					text += $"Uy {Diag[30]:0} {Diag[31]:0} {Diag[32]:0} {Diag[33]:0} {Diag[34]:0} {Diag[35]:0} {Diag[36]:0} {Diag[37]:0} {Diag[38]:0} {Diag[39]:0} {Diag[40]:0} {Diag[41]:0} {Diag[42]:0}    ";
					text += $"dUx {Diag[50]:0.0} {Diag[51]:0.0} {Diag[52]:0.0} {Diag[53]:0.0} {Diag[54]:0.0} {Diag[55]:0.0} {Diag[56]:0.0} {Diag[57]:0.0} {Diag[58]:0.0} {Diag[59]:0.0} {Diag[60]:0.0} {Diag[61]:0.0} {Diag[62]:0.0} Dev(dUx) {Diag[63]:0.0}   ";
					text += $"dUy {Diag[70]:0.0} {Diag[71]:0.0} {Diag[72]:0.0} {Diag[73]:0.0} {Diag[74]:0.0} {Diag[75]:0.0} {Diag[76]:0.0} {Diag[77]:0.0} {Diag[78]:0.0} {Diag[79]:0.0} {Diag[80]:0.0} {Diag[81]:0.0} {Diag[82]:0.0} Dev(dUY) {Diag[83]:0.0}   ";
					text += $"ADMaxHP {Diag[90]:0} X_MP {Diag[91]:0} Y_MP {Diag[92]:0} Ux0raw {Diag[95]:0} Uy0raw {Diag[96]:0} ";
				}
			}
			else if (Operation == F_FIELD_CALIBRATION_OPERATION.FCO_TOR_FIELD_LP_C_I_K)
			{
				// This branch reads slots 91 and 92, so the payload must hold at least 93 values;
				// with fewer, the Diag indexing throws.
				text += $"LpC {Diag[2]:0.0} LpI {Diag[3]:0.0}    XTemp: {Diag[8]:0} X_MP {Diag[91]:0} Y_MP {Diag[92]:0}   WLev {(int)Diag[9]} ";
			}
			else if (Operation == F_FIELD_CALIBRATION_OPERATION.FCO_TOR_FIELD_CONSTDU_C_I_K)
			{
				text += $"DUC {Diag[2]:0.0} DUI {Diag[3]:0.0}    XTemp: {Diag[8]:0} X_MP {Diag[91]:0} Y_MP {Diag[92]:0}   WLev {(int)Diag[9]} ";
			}
			else if (Operation == F_FIELD_CALIBRATION_OPERATION.FCO_HUR_FIELD_LP_C_I_K)
			{
				// Prints each named HUR slot, matching the named properties above; the (int) casts
				// truncate the warning level, the offset and the LED current.
				text += $"LpC {Diag[2]:0.0} LpI {Diag[3]:0.0} LpDeltaC {Diag[4]:0.0} LpDeltaI {Diag[5]:0.0}  LpBEC {Diag[10]:0.0} LpBEI {Diag[11]:0.0}   Lp5mC {Diag[40]:0.0} Lp5mI {Diag[41]:0.0}  IRFieldCrossX {Diag[12]:0.00} IRFieldCrossY {Diag[13]:0.00} IRAbsCrossX {Diag[20]:0.00} IRAbsCrossY {Diag[21]:0.00}   CalcK_C_M {Diag[14]:0.0} CalcK_C_M {Diag[15]:0.0}   CalcK_X_MP {Diag[16]:0.0} CalcK_Y_MP {Diag[17]:.00}   XTemp: {Diag[8]:0} WLev {(int)Diag[9]}  ZMOffset: {(int)Diag[30]}  LEDCur {(int)Diag[31]}";
			}
			// Operations not matched above return just the header.
			return text;
		}
	}
}
