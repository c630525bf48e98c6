/*
 * Builds request 1611 asking for one lens-position calibration entry: a two-byte LutID followed by
 * one byte holding ApplyCameraModeCorrection, which defaults to T_OFF.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using System;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FCamCalibLensPos2Get_Req : SNPMasterMCPP.SNPFIMsg {

		/// <summary>
		/// Casts the enum id to UInt16 and chains to the numeric constructor, so both overloads
		/// produce the same payload.
		/// </summary>
		public FCamCalibLensPos2Get_Req(FI_IM_ZFLENSPOS LutID, T_Status ApplyCameraModeCorrection = T_Status.T_OFF)
			: this((UInt16)LutID, ApplyCameraModeCorrection) {
		}
		public FCamCalibLensPos2Get_Req(UInt16 LutID, T_Status ApplyCameraModeCorrection = T_Status.T_OFF) 
			: base(EMsgType.SNP_FI_BRIMETO, 1611) {

			AddSNPData(BinConvert.UInt16ToBytes(LutID));
			AddSNPData(new byte[] { (byte)ApplyCameraModeCorrection});	
		}

	}
}
