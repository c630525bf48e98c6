/*
 * Reads the status from payload byte 0 and the Bayer pattern value from byte 1 of a received
 * message.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaBayerpattern_Res : SNPFIMsg, ISnpResponse {
		public FGetAsicfpgaBayerpattern_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}

        public byte BayerPattern
        {
			get { return Payload[1]; }
        }
    }
}
