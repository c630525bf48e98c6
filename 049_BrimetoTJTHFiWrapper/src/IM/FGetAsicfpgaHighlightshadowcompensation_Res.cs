/*
 * Reads the highlight and shadow compensation settings from a received payload at fixed offsets.
 * The status is at byte 0 and five single-byte settings sit at 1 to 5. Four floats decoded by
 * BinConvert.BytesToFloat come after them.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaHighlightshadowcompensation_Res : SNPFIMsg, ISnpResponse {
		public FGetAsicfpgaHighlightshadowcompensation_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}

        public byte ShadowHighlightConfig
        {
			get { return Payload[1]; }
        }


        public byte SetShadowStrength
        {
			get { return Payload[2]; }
        }


        public byte SetShadowRange
        {
			get { return Payload[3]; }
        }


        public byte SetHighlightStrength
        {
			get { return Payload[4]; }
        }


        public byte SetHighlightRange
        {
			get { return Payload[5]; }
        }


        /// <summary>
        /// The floats begin right after the five bytes, at 6, 10, 14 and 18. The set request
        /// appends its values in this same order, so both sides must change together.
        /// </summary>
        public float ShadowStrengthMult
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 6); }
        }


        public float ShadowRangeMult
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 10); }
        }


        public float HighlightStrengthMult
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 14); }
        }


        public float HighlightRangeMult
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 18); }
        }
    }
}
