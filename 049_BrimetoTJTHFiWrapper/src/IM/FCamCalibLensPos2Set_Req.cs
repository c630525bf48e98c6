/*
 * Builds request 1613, which stores one lens-position calibration entry. The payload is LutID
 * followed by the fields in the order FCamCalibLensPos2Get_Res reads them from Flags on. Only some
 * slots take caller values: flags, source, MK, the crossing coordinates, R0 and all pixel sizes
 * and counts are zeros, and the slot the readers call TempLastModify gets the constant 20. The
 * append calls are strictly positional, so adding, removing or reordering one shifts every later
 * field. The total comes to 350 bytes.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using System;

namespace Brimeto.TJ.THFiWrapper.IM {

	public class FCamCalibLensPos2Set_Req : SNPMasterMCPP.SNPFIMsg {

		/// <summary>
		/// Holds the id written into the first two payload bytes; it is set once, in the
		/// constructor.
		/// </summary>
		public UInt16 LutID { get; private set; }	

		public FCamCalibLensPos2Set_Req(UInt16 pLutID, 
		Int16 ZMLensPos,
		Int16   FSLensPos,					
		float FocDist,
		float PixelScale_VIS,
		float PixelScale_IR,
		int   C,
		int  I,
		int   K,
		double  X0,
		double  Y0,
		double  CK,
		double  Kappa,
		double  Phi,
		double  Omega,	
		double  S0,
		double  C0,
		double  Z0,
		double  K1,
		double  K2,
		double  K3,
		double  K4,
		double  K5,
		double  K6,
		double  K7,
		System.DateTime	DateLastModify,
		double  TC1RL,
		double  TC2RL,
		double  TC1ScaleFactor,
		double  TC2ScaleFactor,
		Int32   ManFocIndex,
		Int32   VisAFStep,
		double  TBD1,
		double  TBD2,
		double  TBD3,
		double  TBD4,
		double  TBD5,
		double  TBD6,
		double  TBD7,
		double  TBD8
		)
			: base(EMsgType.SNP_FI_BRIMETO, 1613) {

			// The assignment inside the call both stores LutID and yields the value to encode.
			AddSNPData(BinConvert.UInt16ToBytes(this.LutID = pLutID  ));

			// These two UInt32 zeros fill the Flags and Source positions of the read layout.
			AddSNPData(BinConvert.UInt32ToBytes(0));
			AddSNPData(BinConvert.UInt32ToBytes(0));
			// Packs the day into bits 24–31, the month into bits 16–23 and the year into the low
			// 16 bits, matching the shifts and masks the readers unpack with; time of day is
			// dropped. The year always fits, since DateTime years stop at 9999, below 65536.
			UInt32 _timeStampNow = (UInt32)(
			(DateLastModify.Day << 24) |
			(DateLastModify.Month << 16) |
			DateLastModify.Year);
			AddSNPData(BinConvert.UInt32ToBytes(_timeStampNow));

			// A constant written at the TempLastModify position of the read layout; no parameter
			// feeds it.
			AddSNPData(BinConvert.Int32ToBytes(20));
			AddSNPData(BinConvert.Int16ToBytes(ZMLensPos));
			AddSNPData(BinConvert.Int16ToBytes(FSLensPos));
			AddSNPData(BinConvert.FloatToBytes(FocDist));
			AddSNPData(BinConvert.FloatToBytes(0)); // Crossing is always 0; don't need it
			AddSNPData(BinConvert.FloatToBytes(0)); // Crossing is always 0; don't need it
			AddSNPData(BinConvert.FloatToBytes(PixelScale_VIS));
			AddSNPData(BinConvert.Int32ToBytes(C));
			AddSNPData(BinConvert.Int32ToBytes(I));
			AddSNPData(BinConvert.Int32ToBytes(K));
			// Zero at the MK position; X0 follows it.
			AddSNPData(BinConvert.DoubleToBytes(0.0));			
			AddSNPData(BinConvert.DoubleToBytes(X0));
			AddSNPData(BinConvert.DoubleToBytes(Y0));
			AddSNPData(BinConvert.DoubleToBytes(CK)); 
			AddSNPData(BinConvert.DoubleToBytes(Kappa));
			AddSNPData(BinConvert.DoubleToBytes(Phi));
			AddSNPData(BinConvert.DoubleToBytes(Omega));
			AddSNPData(BinConvert.DoubleToBytes(S0));
			AddSNPData(BinConvert.DoubleToBytes(C0));
			AddSNPData(BinConvert.DoubleToBytes(Z0));
			AddSNPData(BinConvert.DoubleToBytes(K1));
			AddSNPData(BinConvert.DoubleToBytes(K2));
			AddSNPData(BinConvert.DoubleToBytes(K3));
			AddSNPData(BinConvert.DoubleToBytes(K4));
			AddSNPData(BinConvert.DoubleToBytes(K5));
			AddSNPData(BinConvert.DoubleToBytes(K6));
			AddSNPData(BinConvert.DoubleToBytes(K7));
			// These three fill the R0 and the two VIS pixel-size positions of the read layout.
			AddSNPData(BinConvert.DoubleToBytes(0.0)); // Unused
			AddSNPData(BinConvert.DoubleToBytes(0.0)); // Unused
			AddSNPData(BinConvert.DoubleToBytes(0.0)); // Unused
			AddSNPData(BinConvert.UInt32ToBytes(0)); // Pixel count x
			AddSNPData(BinConvert.UInt32ToBytes(0)); // Pixel count y
			// PixelScale_IR is the only IR value taken from the caller; the IR sizes and counts
			// after it are zeros.
			AddSNPData(BinConvert.FloatToBytes(PixelScale_IR)); 
			AddSNPData(BinConvert.DoubleToBytes(0.0)); // Pixel size x
			AddSNPData(BinConvert.DoubleToBytes(0.0)); // Pixel size y
			AddSNPData(BinConvert.UInt32ToBytes(0)); // Pixel count x
			AddSNPData(BinConvert.UInt32ToBytes(0)); // Pixel count y
			AddSNPData(BinConvert.DoubleToBytes(TC1RL)); 
			AddSNPData(BinConvert.DoubleToBytes(TC2RL));
			AddSNPData(BinConvert.DoubleToBytes(TC1ScaleFactor));
			AddSNPData(BinConvert.DoubleToBytes(TC2ScaleFactor));
			AddSNPData(BinConvert.Int32ToBytes(ManFocIndex));
			AddSNPData(BinConvert.Int32ToBytes(VisAFStep));

			// TBD1–TBD8 close the payload, which ends at byte 350 counting from the start of
			// LutID.
			AddSNPData(BinConvert.DoubleToBytes(TBD1)); 
			AddSNPData(BinConvert.DoubleToBytes(TBD2));
			AddSNPData(BinConvert.DoubleToBytes(TBD3));
			AddSNPData(BinConvert.DoubleToBytes(TBD4));
			AddSNPData(BinConvert.DoubleToBytes(TBD5));
			AddSNPData(BinConvert.DoubleToBytes(TBD6));
			AddSNPData(BinConvert.DoubleToBytes(TBD7));
			AddSNPData(BinConvert.DoubleToBytes(TBD8));
		}
	}
}
