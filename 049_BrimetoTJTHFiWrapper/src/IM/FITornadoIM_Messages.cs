/*
 * Defines the request and reply messages for camera switching and power, DU lookup tables,
 * temperature calibration entries, MemsB sensor data and tilt, and the single-shoot configuration.
 * Each request fixes its SNP message ID in the base constructor and appends its fields in wire
 * order with AddSNPData. Each reply wraps a received SNPFIMsg and decodes a field from Payload at
 * a fixed byte offset every time a property is read. The LUT and MemsB store requests write their
 * fields in the same order as the matching get reply lays them out after its status byte.
 */
using System;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
	/// <summary>
	/// Only the status byte at offset 0 is decoded from this reply.
	/// </summary>
	public class FTslSetRgbColor_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FTslSetRgbColor_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg)
		{ }

		//properties
		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
	}

	public class FSwitchFaceCamera_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FSwitchFaceCamera_Req(F_FI_IM_CAMNUM CamNum)
			: base(EMsgType.SNP_TYPE_REQUEST, 1210)
		{
			// The camera number goes out as a single byte, so only the low 8 bits of the enum
			// value are sent.
			AddSNPData(new byte[] { (byte)CamNum });
		}
	}

	public class FSwitchFaceCamera_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FSwitchFaceCamera_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg)
		{ }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
	}

	public class FPowerCameras_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FPowerCameras_Req(T_Status PowerOn)
			: base(EMsgType.SNP_TYPE_REQUEST, 1215)
		{
			AddSNPData(new byte[] { (byte)PowerOn });
		}
	}

	public class FPowerCameras_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FPowerCameras_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg) { }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
	}

	public class FDuLutGet_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FDuLutGet_Req(FI_IM_DU_LUT_ID pLutId)
			: base(EMsgType.SNP_TYPE_REQUEST, 1300)
		{
			AddSNPData(new byte[] { (byte)pLutId });
		}
	}

	/// <summary>
	/// Reply layout: status at 0, LUT ID at 1, 16-bit entry count at 2, packed date at 4, packed
	/// time at 8, temperature at 12, flags at 16 and the LUT array from 20.
	/// </summary>
	public class FDuLutGet_Res : SNPMasterMCPP.SNPFIMsg
	{
		public FDuLutGet_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) { }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
		public FI_IM_DU_LUT_ID	    LUTID { get { return (FI_IM_DU_LUT_ID)Payload[1]; } }
		public ushort NoEntries		 { get { return BinConvert.BytesToUInt16(Payload, 2); } }
		public DateTime DateLastModified
		{
			get
			{
				// The date word holds the year in bits 0–15, the month in bits 16–23 and the day
				// in bits 24–31, matching FDuLutStore_Req. The time word holds hour, minute and
				// second in bits 16–23, 8–15 and 0–7, so 13:45:07 arrives as 0x000D2D07.
				uint Dbl = BinConvert.BytesToUInt32(Payload, 4);//split date and time there
				uint Tbl = BinConvert.BytesToUInt32(Payload, 8);
				// A zero date word yields default(DateTime), because passing year, month and day
				// of 0 to the DateTime constructor would throw.
				if (Dbl == 0)
					return new DateTime();
			     return new DateTime((Int32)(Dbl & 0xffff), (Int32)((Dbl >> 16) & 255), (Int32)((Dbl >> 24) & 255), (Int32)((Tbl >> 16) & 255), (Int32)((Tbl >> 8) & 255), (Int32)((Tbl) & 255));
			}
		}
		public Int32 TemperatureLastModified { get { return BinConvert.BytesToInt32(Payload, 12); } }
		public FI_IM_DU_LUT_FLAGS Flags { get { return (FI_IM_DU_LUT_FLAGS)BinConvert.BytesToUInt32(Payload, 16); } }
		/// <summary>
		/// Decoded from offset 20 onward by BinConvert, the counterpart of the conversion
		/// FDuLutStore_Req uses to write the array.
		/// </summary>
		public Int32[] LUT { get { return BinConvert.BytesOfOrionLongArrayToInt32(Payload, 20); } }
	}

	public class FDuLutStore_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FDuLutStore_Req(
			FI_IM_DU_LUT_ID pLutId,
			Int32[] pLut,
			DateTime pDateLastModified,
			Int32 pTemperatureLastModified,
			FI_IM_DU_LUT_FLAGS pFlags)
			: base(EMsgType.SNP_TYPE_REQUEST, 1301)
		{
			AddSNPData(new byte[] { (byte)pLutId });
			// The count is cast to 16 bits, so only its low 16 bits reach the device, and a null
			// pLut throws here before anything else is added.
			AddSNPData(BinConvert.UInt16ToBytes((ushort)pLut.Count()));
			// Packs the date as day<<24 | month<<16 | year, which is the layout
			// FDuLutGet_Res.DateLastModified unpacks.
			AddSNPData(BinConvert.UInt32ToBytes((uint)((pDateLastModified.Day << 24) | (pDateLastModified.Month << 16) | (pDateLastModified.Year))));
			// Packs the time as hour<<16 | minute<<8 | second, so fractions of a second are
			// dropped.
			AddSNPData(BinConvert.UInt32ToBytes((uint)((pDateLastModified.Hour << 16) | (pDateLastModified.Minute << 8) | (pDateLastModified.Second))));
			AddSNPData(BinConvert.Int32ToBytes(pTemperatureLastModified));
			AddSNPData(BinConvert.UInt32ToBytes((uint)pFlags));
			AddSNPData(BinConvert.Int32ArrayToBytesOfOrionLongArray(pLut));
		}
	}

	public class FDuLutStore_Res : SNPMasterMCPP.SNPFIMsg
	{
		public FDuLutStore_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) { }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
	}

	public class FTempCalGetMaxEntries_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FTempCalGetMaxEntries_Req()
			: base(EMsgType.SNP_TYPE_REQUEST, 1400) { }
	}

	public class FTempCalGetMaxEntries_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FTempCalGetMaxEntries_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg) { }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
		/// <summary>
		/// The count comes from a single byte, so MaxEntries is in the range 0–255.
		/// </summary>
		public int MaxEntries { get { return Payload[1]; } }
	}

	public class FTempCalGetEntry_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FTempCalGetEntry_Req(int EntryID)
			: base(EMsgType.SNP_TYPE_REQUEST, 1401)
		{
			// Only the low byte of EntryID is sent, so 257 goes out as 1.
			AddSNPData(new byte[] { (byte)EntryID });
		}
	}
	
	/// <summary>
	/// Reply layout: status at 0, Valid flag at 1, then eight 8-byte doubles at offsets 2, 10, …
	/// 58.
	/// </summary>
	public class FTempCalGetEntry_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FTempCalGetEntry_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) { }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
		public bool Valid { get { return (Payload[1] != 0); } }
		public double MXTemp { get { return BinConvert.BytesToDouble(this.Payload, 2); } }
		public double DUSpeed { get { return BinConvert.BytesToDouble(this.Payload, 10); } }
		public double X_Off { get { return BinConvert.BytesToDouble(this.Payload, 18); } }
		public double X_Amp { get { return BinConvert.BytesToDouble(this.Payload, 26); } }
		public double X_Pha { get { return BinConvert.BytesToDouble(this.Payload, 34); } }
		public double Y_Off { get { return BinConvert.BytesToDouble(this.Payload, 42); } }
		public double Y_Amp { get { return BinConvert.BytesToDouble(this.Payload, 50); } }
		public double Y_Pha { get { return BinConvert.BytesToDouble(this.Payload, 58); } }

		public override string ToString() { return String.Format(String.Format("St: {0}, Valid: {1}, MXTemp: {2}, Speed: {3}, X: {4}, {5}, {6}, Y: {7}, {8}, {9}",
				this.Status, this.Valid, this.MXTemp, this.DUSpeed, this.X_Off, this.X_Amp, this.X_Pha, this.Y_Off, this.Y_Amp, this.Y_Pha)); } 
	}

	public class FTempCalStoreEntry_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FTempCalStoreEntry_Req(
			int		EntryID,
			bool	bStore,
            bool	Valid,
			double	MXTemp,
			double	DUSpeed,
			double	X_Off,
			double	X_Amp,
			double	X_Pha,
			double	Y_Off,
			double	Y_Amp,
			double	Y_Pha
			)
			: base(EMsgType.SNP_TYPE_REQUEST, 1402)
		{
			AddSNPData(new byte[] { (byte)EntryID });
			// On the wire Valid comes before bStore, even though the constructor takes bStore
			// first. The eight doubles follow in the same order as FTempCalGetEntry_Res reads
			// them.
			AddSNPData(new byte[] { (byte)(Valid ? 1 : 0) });
			AddSNPData(new byte[] { (byte)(bStore ? 1 : 0) });
			AddSNPData(BinConvert.DoubleToBytes(MXTemp));
			AddSNPData(BinConvert.DoubleToBytes(DUSpeed));
			AddSNPData(BinConvert.DoubleToBytes(X_Off));
			AddSNPData(BinConvert.DoubleToBytes(X_Amp));
			AddSNPData(BinConvert.DoubleToBytes(X_Pha));
			AddSNPData(BinConvert.DoubleToBytes(Y_Off));
			AddSNPData(BinConvert.DoubleToBytes(Y_Amp));
			AddSNPData(BinConvert.DoubleToBytes(Y_Pha));
		}
	}

	public class FTempCalStoreEntry_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FTempCalStoreEntry_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) { }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
	}

	public class FMemsBGetSensorCalibData_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FMemsBGetSensorCalibData_Req()
			: base(EMsgType.SNP_TYPE_REQUEST, 1411) { }
	}

	/// <summary>
	/// Status comes from SNPFIStatusMsg, and the fields after it start at offset 1.
	/// </summary>
	public class FMemsBGetSensorCalibData_Res :SNPFIStatusMsg, ISnpResponse
	{
		public FMemsBGetSensorCalibData_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) { }

		public uint    BoardSerial { get { return BinConvert.BytesToUInt32(this.Payload, 1); } }
		public double  ScaleX { get { return BinConvert.BytesToDouble(this.Payload, 5); } }
		public double  ScaleY { get { return BinConvert.BytesToDouble(this.Payload, 13); } }
		public double  TempDriftX { get { return BinConvert.BytesToDouble(this.Payload, 21); } }
		public double  TempDriftY { get { return BinConvert.BytesToDouble(this.Payload, 29); } }
		public double  HAOrientation { get { return BinConvert.BytesToDouble(this.Payload, 37); } }
		public double  XYAngleDev { get { return BinConvert.BytesToDouble(this.Payload, 45); } }
        /// <summary>
        /// Payloads of 53 bytes or fewer end after XYAngleDev, so this property and the four below
        /// it return 0 for them. Longer payloads are read at offsets 53 to 73.
        /// </summary>
        public uint    VersProdData { get { return (Payload.Length > 53) ? BinConvert.BytesToUInt32(this.Payload, 53) : 0; } }
        public uint    VersHardware { get { return (Payload.Length > 53) ? BinConvert.BytesToUInt32(this.Payload, 57) : 0; } }
        public uint    CalibFlag { get { return (Payload.Length > 53) ? BinConvert.BytesToUInt32(this.Payload, 61) : 0; } }
        public double  TempDriftX_Sq { get { return (Payload.Length > 53) ? BinConvert.BytesToDouble(this.Payload, 65) : 0; } }
        public double  TempDriftY_Sq { get { return (Payload.Length > 53) ? BinConvert.BytesToDouble(this.Payload, 73) : 0; } }

        public override string ToString() { return String.Format(String.Format("St: {0}, VersProdData: {1}, BoardSerial: {2}, VersHardware: {3}, ScaleX: {4}, ScaleY: {5}, TempDriftX: {6},TempDriftY: {7}, TempDriftX_Sq: {8}, TempDriftY_Sq: {9}, HAOrientation: {10}, XYAngleDev: {11}",
                this.Status, VersProdData, BoardSerial, VersHardware, ScaleX, ScaleY, TempDriftX, TempDriftY, TempDriftX_Sq, TempDriftY_Sq, HAOrientation, XYAngleDev)); }
	}

	public class FMemsBStoreSensorCalibData_Req : SNPMasterMCPP.SNPFIMsg
	{
		/// <summary>
		/// CalibFlag and the two squared drift terms default to 0, the same values the get reply
		/// reports for a short payload.
		/// </summary>
		public FMemsBStoreSensorCalibData_Req(
			uint	VersProdData,
			uint	BoardSerial,
			uint	VersHardware,
			double	ScaleX,
			double	ScaleY,
			double	TempDriftX,
			double	TempDriftY,
			double	HAOrientation,
			double	XYAngleDev,
            uint CalibFlag = 0,
            double TempDriftXSq = 0.0,
            double TempDriftYSq = 0.0
			)
			: base(EMsgType.SNP_TYPE_REQUEST, 1412)
		{
			// The write order follows the get reply's offsets after its status byte: BoardSerial,
			// six doubles, VersProdData, VersHardware, CalibFlag, then the squared terms.
			// VersProdData is written eighth even though it is the first parameter.
			AddSNPData(BinConvert.UInt32ToBytes(BoardSerial));
			AddSNPData(BinConvert.DoubleToBytes(ScaleX));
			AddSNPData(BinConvert.DoubleToBytes(ScaleY));
			AddSNPData(BinConvert.DoubleToBytes(TempDriftX));
			AddSNPData(BinConvert.DoubleToBytes(TempDriftY));
			AddSNPData(BinConvert.DoubleToBytes(HAOrientation));
			AddSNPData(BinConvert.DoubleToBytes(XYAngleDev));
            AddSNPData(BinConvert.UInt32ToBytes(VersProdData));
            AddSNPData(BinConvert.UInt32ToBytes(VersHardware));
            AddSNPData(BinConvert.UInt32ToBytes(CalibFlag));
            AddSNPData(BinConvert.DoubleToBytes(TempDriftXSq));
            AddSNPData(BinConvert.DoubleToBytes(TempDriftYSq));
		}
	}

	public class FMemsBStoreSensorCalibData_Res : SNPFIStatusMsg, ISnpResponse
	{
		public FMemsBStoreSensorCalibData_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) { }
	}

	public class FMemsBGetCoarseTilt_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FMemsBGetCoarseTilt_Req()
			: base(EMsgType.SNP_TYPE_REQUEST, 1413) { }
	}

	public class FMemsBGetCoarseTilt_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FMemsBGetCoarseTilt_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg) { }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
		/// <summary>
		/// Reply layout: status 0, CurrHA 1, Inclination 5, Phase 13, UpsideDown byte 21, and three
		/// floats at 22, 26 and 30.
		/// </summary>
		public uint CurrHA { get { return BinConvert.BytesToUInt32(this.Payload, 1); } }
		public double Inclination { get { return BinConvert.BytesToDouble(this.Payload, 5); } }
		public double Phase { get { return BinConvert.BytesToDouble(this.Payload, 13); } }
		/// <summary>
		/// Only a byte equal to 1 counts as upside down, and any other value reads as false.
		/// </summary>
		public bool UpsideDown { get { return Payload[21] == 1; } }
		public float RawX { get { return BinConvert.BytesToFloat(this.Payload, 22); } }
		public float RawY { get { return BinConvert.BytesToFloat(this.Payload, 26); } }
		public float RawZ { get { return BinConvert.BytesToFloat(this.Payload, 30); } }

		/// <summary>
		/// Converts radians to ten-thousandths of a gon, since 2π covers 400 gon × 10000. For
		/// example, π/2 rad gives 1,000,000, which ToString divides by 10000 to print 100 gon. The
		/// expression 400 * 10000 / 2 is integer arithmetic (2,000,000) before the division by
		/// Math.PI.
		/// </summary>
		public static double RAD2CC(double RAD) { return RAD * (400 * 10000 / 2 / Math.PI); }

		public override string ToString()
		{
			// CurrHA is divided by 10000 like the converted angles and printed with the same gon
			// label.
			return string.Format("CurrHA: {0:0.0000} gon; Incl: {1:0.0000} gon {2:0.0000} rad; Phase: {3:0.0000} gon {4:0.0000} rad; Upside: {5}; (X: {6:0.0000} g; Y: {7:0.0000} g; Z: {8:0.0000} g)",
				CurrHA / 10000.0, RAD2CC(Inclination) / 10000.0, Inclination, RAD2CC(Phase) / 10000.0, Phase, UpsideDown,
				RawX, RawY, RawZ);
		}
	}

	public class FSingleShootGetPCSPConfig_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FSingleShootGetPCSPConfig_Req()
			: base(EMsgType.SNP_TYPE_REQUEST, 1420) { }
	}

	public class FSingleShootGetPCSPConfig_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		/// <summary>
		/// Number of 30-byte file slots that follow CurSelection in the reply.
		/// </summary>
		public readonly int F_SINGLE_SHOOT_GET_PCSPCONFIG_FILES = 20;
		
		public FSingleShootGetPCSPConfig_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) { }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
		/// <summary>
		/// CurSelection fills bytes 1–30, and trailing newlines are stripped.
		/// </summary>
		public string CurSelection { get { return BinConvert.BytesToString30(this.Payload, 1).TrimEnd('\n'); } }
		public string[] File
		{
			get
			{
				string[] tfile = new string[F_SINGLE_SHOOT_GET_PCSPCONFIG_FILES];
				for (int i = 0; i < F_SINGLE_SHOOT_GET_PCSPCONFIG_FILES; i++)
				{
					// Slot i starts at 31 + 30i, so the last slot (i = 19) covers bytes 601–630.
					tfile[i] = BinConvert.BytesToString30(this.Payload, 31 + i * 30).TrimEnd('\n');
				}
				// Blank slots are dropped, so the array can be shorter than 20 and its indices
				// need not match slot positions.
				return tfile.Where(s => !string.IsNullOrWhiteSpace(s)).ToArray();
			}
		}

		public override string ToString()
		{
			return "Cur: " + CurSelection + ", Files: " + String.Join(", ", File);
		}
	}

	public class FSingleShootStorePCSPConfig_Req : SNPMasterMCPP.SNPFIMsg
	{
		public FSingleShootStorePCSPConfig_Req(bool bStore, string CurSelection)
			: base(EMsgType.SNP_TYPE_REQUEST, 1421)
		{
			AddSNPData(new byte[] { (byte)(bStore ? 1 : 0) });
			// Written through String30ToBytes, the counterpart of the BytesToString30 decoding the
			// get reply uses for CurSelection.
			AddSNPData(BinConvert.String30ToBytes(CurSelection));
		}
	}

	public class FSingleShootStorePCSPConfig_Res : SNPMasterMCPP.SNPFIMsg, ISnpResponse
	{
		public FSingleShootStorePCSPConfig_Res(SNPMasterMCPP.SNPFIMsg Msg) : base(Msg) { }

		public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
	}
}
