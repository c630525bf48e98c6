/*
 * Reads the status at payload byte 0, then HighlightStrength at byte 1 and ShadowStrength at byte
 * 2. Highlight comes before shadow here, the reverse of the settings response.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaShadowhighlightcompensationrodata_Res : SNPFIMsg, ISnpResponse {
		public FGetAsicfpgaShadowhighlightcompensationrodata_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}

        public byte HighlightStrength
        {
			get { return Payload[1]; }
        }


        public byte ShadowStrength
        {
			get { return Payload[2]; }
        }
    }
}
