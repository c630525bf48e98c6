/*
 * Reads the status byte and nine color correction matrix floats from a received payload. Each
 * float is decoded by BinConvert.BytesToFloat, starting at offset 1 and stepping by 4, so Matrix0
 * is at 1 and Matrix4 is at 17.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaColorcorrection_Res : SNPFIMsg, ISnpResponse {
		public FGetAsicfpgaColorcorrection_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}

        public float Matrix0
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 1); }
        }


        public float Matrix1
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 5); }
        }


        public float Matrix2
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 9); }
        }


        public float Matrix3
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 13); }
        }


        public float Matrix4
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 17); }
        }


        public float Matrix5
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 21); }
        }


        public float Matrix6
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 25); }
        }


        public float Matrix7
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 29); }
        }


        /// <summary>
        /// The last field starts at 1 + 8 × 4 = 33. The set request appends the floats in the same
        /// Matrix0 to Matrix8 order, so the offsets here must move if that order changes.
        /// </summary>
        public float Matrix8
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 33); }
        }
    }
}
