/*
 * Reads a status byte at offset 0 and a 16-byte Ysum block from offsets 1 to 16 of the received
 * payload.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaAutoexposurerodata_Res : SNPFIMsg, ISnpResponse {
		public FGetAsicfpgaAutoexposurerodata_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}

        public byte[] Ysum
        {
			get
			{
				// A new array is filled on each read, so callers can change it without touching
				// Payload.
				Byte[] _tmpa = new Byte[16];
				Array.Copy(Payload, 1, _tmpa, 0, 16);
				return _tmpa;
			}
        }
    }
}
