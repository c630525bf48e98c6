/*
 * Wraps the reply to the Bayer pattern write; only payload byte 0, the status, is read.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FSetAsicfpgaBayerpattern_Res : SNPFIMsg, ISnpResponse {
		public FSetAsicfpgaBayerpattern_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}
	}
}
