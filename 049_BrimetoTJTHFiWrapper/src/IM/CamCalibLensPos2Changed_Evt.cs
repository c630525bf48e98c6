/*
 * Wraps a received message as an event and exposes its payload as typed values, each property
 * decoding a fixed byte offset on every read rather than caching it. Byte 0 is the status and
 * bytes 1–2 are the lens position id. From offset 3 on, the fields sit in the same order and
 * widths as in FCamCalibLensPos2Get_Res, each offset exactly two higher. Reading TBD8 needs a
 * payload of at least 351 bytes, since that field spans bytes 343–350.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.IM {

	public class CamCalibLensPos2Changed_Evt : SNPMasterMCPP.SNPFIMsg,ISnpEvent {


		public FI_STATE Status => (FI_STATE)this.Payload[0];
		/// <summary>
		/// Two bytes at offsets 1–2, which is why Flags starts at 3 here rather than at 1 as in the
		/// Get response.
		/// </summary>
		public UInt16 ZFLensPosID => BinConvert.BytesToUInt16(this.Payload, 1);
		public FI_IM_CCFLAGS Flags => (FI_IM_CCFLAGS)BinConvert.BytesToUInt32(this.Payload, 3);
		public FI_IM_CCSOURCE Source => (FI_IM_CCSOURCE)BinConvert.BytesToUInt32(this.Payload, 7);
		/// <summary>
		/// The stamp packs the year in its low 16 bits, the month in bits 16–23 and the day in bits
		/// 24–31, the inverse of the packing in FCamCalibLensPos2Set_Req; time of day is not
		/// carried.
		/// </summary>
		public DateTime DateLastModified {
			get {
				UInt32 _timeStampNow = BinConvert.BytesToUInt32(this.Payload, 11);
				DateTime _datelastModify = new DateTime();
				// A zero stamp is returned as default(DateTime), which equals DateTime.MinValue. A
				// nonzero stamp goes straight to the DateTime constructor, so its fields must form
				// a valid calendar date or the getter throws.
				if (_timeStampNow != 0) {
					_datelastModify = new DateTime(
						(Int32)(_timeStampNow & 0xFFFF),
						(Int32)((_timeStampNow >> 16) & 0xFF),
						(Int32)((_timeStampNow >> 24) & 0xFF)
						);
				}
				return _datelastModify;
			}
		}
		public int TempLastModify => BinConvert.BytesToInt32(this.Payload, 15);
		public short ZMLensPos => BinConvert.BytesToInt16(this.Payload, 19);
		public short FSLensPos => BinConvert.BytesToInt16(this.Payload, 21);

		/// <summary>
		/// Floats take four bytes each: FocDist at 23, CrossX at 27, CrossY at 31 and
		/// PixelScale_VIS at 35, so the three ints start at 39.
		/// </summary>
		public float FocDist => BinConvert.BytesToFloat(this.Payload, 23);
		public float CrossX => BinConvert.BytesToFloat(this.Payload, 27);
		public float CrossY => BinConvert.BytesToFloat(this.Payload, 31);
		public float PixelScale_VIS => BinConvert.BytesToFloat(this.Payload, 35);
		public int C => BinConvert.BytesToInt32(this.Payload, 39);
		public int I => BinConvert.BytesToInt32(this.Payload, 43);
		public int K => BinConvert.BytesToInt32(this.Payload, 47);
		/// <summary>
		/// From here doubles step by eight, for example MK at 51 and X0 at 51 + 8 = 59, up to R0 at
		/// 187, with the VIS pixel sizes following at 195 and 203.
		/// </summary>
		public double MK => BinConvert.BytesToDouble(this.Payload, 51);
		public double X0 =>  BinConvert.BytesToDouble(this.Payload, 59);
		public double Y0 => BinConvert.BytesToDouble(this.Payload, 67);
		public double CK => BinConvert.BytesToDouble(this.Payload, 75);
		public double Kappa => BinConvert.BytesToDouble(this.Payload, 83);
		public double Phi => BinConvert.BytesToDouble(this.Payload, 91);
		public double Omega => BinConvert.BytesToDouble(this.Payload, 99);
		public double S0 => BinConvert.BytesToDouble(this.Payload, 107);
		public double C0 => BinConvert.BytesToDouble(this.Payload, 115);
		public double Z0 => BinConvert.BytesToDouble(this.Payload, 123);
		public double K1 => BinConvert.BytesToDouble(this.Payload, 131);
		public double K2 =>  BinConvert.BytesToDouble(this.Payload, 139);
		public double K3 => BinConvert.BytesToDouble(this.Payload, 147);
		public double K4 => BinConvert.BytesToDouble(this.Payload, 155);
		public double K5 => BinConvert.BytesToDouble(this.Payload, 163);
		public double K6 => BinConvert.BytesToDouble(this.Payload, 171);
		public double K7 => BinConvert.BytesToDouble(this.Payload, 179);
		public double R0 => BinConvert.BytesToDouble(this.Payload, 187);
		public double PixelSizeX_VIS => BinConvert.BytesToDouble(this.Payload, 195);
		public double PixelSizeY_VIS => BinConvert.BytesToDouble(this.Payload, 203);
		public UInt32 PixelCountX_VIS => BinConvert.BytesToUInt32(this.Payload, 211);
		public UInt32 PixelCountY_VIS => BinConvert.BytesToUInt32(this.Payload, 215);
		public float PixelScale_IR => BinConvert.BytesToFloat(this.Payload, 219);
		public double PixelSizeX_IR => BinConvert.BytesToDouble(this.Payload, 223);
		public double PixelSizeY_IR => BinConvert.BytesToDouble(this.Payload, 231);
		public UInt32 PixelCountX_IR => BinConvert.BytesToUInt32(this.Payload, 239);
		public UInt32 PixelCountY_IR => BinConvert.BytesToUInt32(this.Payload, 243);
		public double TC1RL => BinConvert.BytesToDouble(this.Payload, 247);
		public double TC2RL => BinConvert.BytesToDouble(this.Payload, 255);
		public double TC1ScaleFactor => BinConvert.BytesToDouble(this.Payload, 263);
		public double TC2ScaleFactor => BinConvert.BytesToDouble(this.Payload, 271);
		public Int32   ManFocIndex => BinConvert.BytesToInt32(this.Payload, 279);
		public Int32   VisAFStep => BinConvert.BytesToInt32(this.Payload, 283);

		/// <summary>
		/// Eight trailing doubles at 287–350; the first offset continues the running sum, 283 + 4
		/// bytes for VisAFStep = 287.
		/// </summary>
		public double TBD1 => BinConvert.BytesToDouble(this.Payload, 287);
		public double TBD2 => BinConvert.BytesToDouble(this.Payload, 295);
		public double TBD3 => BinConvert.BytesToDouble(this.Payload, 303);
		public double TBD4 => BinConvert.BytesToDouble(this.Payload, 311);
		public double TBD5 => BinConvert.BytesToDouble(this.Payload, 319);
		public double TBD6 => BinConvert.BytesToDouble(this.Payload, 327);
		public double TBD7 => BinConvert.BytesToDouble(this.Payload, 335);
		public double TBD8 => BinConvert.BytesToDouble(this.Payload, 343);

		/// <summary>
		/// Nothing is decoded at construction; each property reads Payload only when it is
		/// accessed.
		/// </summary>
		public CamCalibLensPos2Changed_Evt(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg) {
		}	
		
	}
}
