/*
 * Reads the defective pixel correction settings from a received payload. The status is at byte 0
 * and the mode and address are single bytes at 1 and 2. Two 16-bit positions follow at 3 and 5,
 * then the enhance byte at 7 and five threshold bytes at 8 to 12.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaDefectivepixelcorrection_Res : SNPFIMsg, ISnpResponse {
		public FGetAsicfpgaDefectivepixelcorrection_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}

        public byte CorrectionMode
        {
			get { return Payload[1]; }
        }


        public byte DefectAddress
        {
			get { return Payload[2]; }
        }


        public ushort DefectXPos
        {
			get { return BinConvert.BytesToUInt16(Payload, 3); }
        }


        public ushort DefectYPos
        {
			get { return BinConvert.BytesToUInt16(Payload, 5); }
        }


        public byte ResolutionEnhance
        {
			get { return Payload[7]; }
        }

        public byte[] CorrectionThresholds
        {
			get
			{
				// Copies into a new array on each read; a payload shorter than 13 bytes makes
				// Array.Copy throw.
				Byte[] _tmpa = new Byte[5];
				Array.Copy(Payload, 8, _tmpa, 0, 5);
				return _tmpa;
			}
        }
    }
}
