/*
 * Reads the status byte, the Control byte at offset 1, and 19 coefficient bytes from offsets 2 to
 * 20 of a received payload.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaGammacorrection_Res : SNPFIMsg, ISnpResponse {
		public FGetAsicfpgaGammacorrection_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}

        public byte Control
        {
			get { return Payload[1]; }
        }

        public byte[] Coefficients
        {
			get
			{
				// Returns a fresh 19-byte copy each time, so a caller's changes never reach
				// Payload.
				Byte[] _tmpa = new Byte[19];
				Array.Copy(Payload, 2, _tmpa, 0, 19);
				return _tmpa;
			}
        }
    }
}
