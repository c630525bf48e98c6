/*
 * Reads the reply to FCamCalibLensPos2Get_Req as typed fields, each property decoding its fixed
 * payload offset on every access. Byte 0 is the status. The remaining fields follow the order in
 * which FCamCalibLensPos2Set_Req writes them after its LutID, so a layout change has to be made in
 * both classes together. Compared with CamCalibLensPos2Changed_Evt there is no lens position id,
 * so every offset here is two lower. The last field, TBD8, covers bytes 341–348, giving a 349-byte
 * payload.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using System;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FCamCalibLensPos2Get_Res:SNPMasterMCPP.SNPFIMsg {

		/// <summary>
		/// Status is a single byte, so Flags starts at offset 1.
		/// </summary>
		public FI_STATE Status => (FI_STATE)this.Payload[0];
		public FI_IM_CCFLAGS Flags => (FI_IM_CCFLAGS)BinConvert.BytesToUInt32(this.Payload, 1);	
		public FI_IM_CCSOURCE Source => (FI_IM_CCSOURCE)BinConvert.BytesToUInt32(this.Payload, 5);
		/// <summary>
		/// Year sits in the low 16 bits, month in bits 16–23 and day in bits 24–31. A zero stamp
		/// yields default(DateTime), while a nonzero one must decode to a valid date or the
		/// DateTime constructor throws.
		/// </summary>
		public DateTime	DateLastModified {
			get {
				UInt32 _timeStampNow = BinConvert.BytesToUInt32(this.Payload, 9);
				DateTime _datelastModify = new DateTime();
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


		/// <summary>
		/// FCamCalibLensPos2Set_Req fills this slot with the constant 20 rather than with a caller
		/// value.
		/// </summary>
		public int TempLastModify => BinConvert.BytesToInt32(this.Payload, 13);		
		public short ZMLensPos => BinConvert.BytesToInt16(this.Payload, 17);
		public short FSLensPos =>  BinConvert.BytesToInt16(this.Payload, 19);
		public float FocDist => BinConvert.BytesToFloat(this.Payload, 21);
		public float CrossX => BinConvert.BytesToFloat(this.Payload, 25);
		public float CrossY => BinConvert.BytesToFloat(this.Payload, 29);
		public float PixelScale => BinConvert.BytesToFloat(this.Payload, 33);
		public int   C => BinConvert.BytesToInt32(this.Payload, 37);
		public int   I => BinConvert.BytesToInt32(this.Payload, 41);
		public int   K => BinConvert.BytesToInt32(this.Payload, 45);
		/// <summary>
		/// MK is a slot the set request fills with 0.0. Doubles from here are eight bytes apart,
		/// for example X0 at 49 + 8 = 57.
		/// </summary>
		public double  MK => BinConvert.BytesToDouble(this.Payload, 49);
		public double  X0 => BinConvert.BytesToDouble(this.Payload, 57);
		public double  Y0 => BinConvert.BytesToDouble(this.Payload, 65);
		public double  CK => BinConvert.BytesToDouble(this.Payload, 73);
		public double  Kappa => BinConvert.BytesToDouble(this.Payload, 81);
		public double  Phi => BinConvert.BytesToDouble(this.Payload, 89);
		public double  Omega => BinConvert.BytesToDouble(this.Payload, 97);			
		public double  S0 => BinConvert.BytesToDouble(this.Payload, 105);
		public double  C0 => BinConvert.BytesToDouble(this.Payload, 113);
		public double  Z0 => BinConvert.BytesToDouble(this.Payload, 121);
		public double  K1 => BinConvert.BytesToDouble(this.Payload, 129);
		public double  K2 => BinConvert.BytesToDouble(this.Payload, 137);
		public double  K3 => BinConvert.BytesToDouble(this.Payload, 145);
		public double  K4 => BinConvert.BytesToDouble(this.Payload, 153);
		public double  K5 => BinConvert.BytesToDouble(this.Payload, 161);
		public double  K6 => BinConvert.BytesToDouble(this.Payload, 169);
		public double  K7 => BinConvert.BytesToDouble(this.Payload, 177);
		/// <summary>
		/// R0, both pixel-size pairs and both pixel-count pairs are slots that
		/// FCamCalibLensPos2Set_Req fills with zeros instead of caller values.
		/// </summary>
		public double  R0 => BinConvert.BytesToDouble(this.Payload, 185);
		public double PixelSizeX_VIS => BinConvert.BytesToDouble(this.Payload, 193);
		public double PixelSizeY_VIS => BinConvert.BytesToDouble(this.Payload, 201);
		public UInt32 PixelCountX_VIS => BinConvert.BytesToUInt32(this.Payload, 209);
		public UInt32 PixelCountY_VIS => BinConvert.BytesToUInt32(this.Payload, 213);
		public float PixelScale_IR => BinConvert.BytesToFloat(this.Payload, 217);
		public double PixelSizeX_IR => BinConvert.BytesToDouble(this.Payload, 221);
		public double PixelSizeY_IR => BinConvert.BytesToDouble(this.Payload, 229);
		public UInt32 PixelCountX_IR => BinConvert.BytesToUInt32(this.Payload, 237);
		public UInt32 PixelCountY_IR => BinConvert.BytesToUInt32(this.Payload, 241);
		public double TC1RL => BinConvert.BytesToDouble(this.Payload, 245);
		public double TC2RL => BinConvert.BytesToDouble(this.Payload, 253);
		public double TC1ScaleFactor => BinConvert.BytesToDouble(this.Payload, 261);
		public double TC2ScaleFactor => BinConvert.BytesToDouble(this.Payload, 269);
		public Int32   ManFocIndex => BinConvert.BytesToInt32(this.Payload, 277);
		public Int32   VisAFStep => BinConvert.BytesToInt32(this.Payload, 281);
		
		/// <summary>
		/// The eight TBD doubles run from 285 to 348 and appear in the same order in the set
		/// request as here.
		/// </summary>
		public double  TBD1 => BinConvert.BytesToDouble(this.Payload, 285);
		public double  TBD2 => BinConvert.BytesToDouble(this.Payload, 293);
		public double  TBD3 => BinConvert.BytesToDouble(this.Payload, 301);
		public double  TBD4 => BinConvert.BytesToDouble(this.Payload, 309);
		public double  TBD5 => BinConvert.BytesToDouble(this.Payload, 317);
		public double  TBD6 => BinConvert.BytesToDouble(this.Payload, 325);
		public double  TBD7 => BinConvert.BytesToDouble(this.Payload, 333);
		public double  TBD8 => BinConvert.BytesToDouble(this.Payload, 341);




		/// <summary>
		/// Nothing is decoded at construction; each property reads Payload when accessed.
		/// </summary>
		public FCamCalibLensPos2Get_Res(SNPMasterMCPP.SNPFIMsg Msg)
			: base(Msg) {
		}		

	}
}
