/*
 * Wraps a received message and reads the auto-exposure settings from its payload by fixed byte
 * offset. Byte 0 is the status, bytes 1 to 4 are the window start and end coordinates, and bytes 5
 * to 10 are the six B*Avc values. Each getter reads Payload on every call and keeps no copy. The
 * layout matches the order in which the set request appends its ten bytes.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaAutoexposure_Res : SNPFIMsg, ISnpResponse {
		public FGetAsicfpgaAutoexposure_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}

        public byte AutoExposureStartX
        {
			get { return Payload[1]; }
        }


        public byte AutoExposureStartY
        {
			get { return Payload[2]; }
        }


        public byte AutoExposureEndX
        {
			get { return Payload[3]; }
        }


        public byte AutoExposureEndY
        {
			get { return Payload[4]; }
        }


        public byte B0Avc
        {
			get { return Payload[5]; }
        }


        public byte B1Avc
        {
			get { return Payload[6]; }
        }


        public byte B2Avc
        {
			get { return Payload[7]; }
        }


        public byte B3Avc
        {
			get { return Payload[8]; }
        }


        public byte B4Avc
        {
			get { return Payload[9]; }
        }


        public byte B5Avc
        {
			get { return Payload[10]; }
        }
    }
}
