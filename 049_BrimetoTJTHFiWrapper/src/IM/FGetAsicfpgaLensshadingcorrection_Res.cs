/*
 * Reads the lens shading correction settings from a received payload by fixed offsets, in the
 * order the set request appends them. Byte 0 is the status, byte 1 the enable flag, and bytes 2
 * and 3 two signed offsets. Eighteen floats follow from offset 4 in three groups of six (R, G and
 * B). Three 16-bit maximum values come last.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FGetAsicfpgaLensshadingcorrection_Res : SNPFIMsg, ISnpResponse {
		public FGetAsicfpgaLensshadingcorrection_Res(SNPFIMsg Msg) : base(Msg) {}
		public FI_STATE Status {
			get { return (FI_STATE)Payload[0]; }
		}

        public byte LensShadingEnable
        {
			get { return Payload[1]; }
        }


        /// <summary>
        /// The raw byte is reinterpreted as signed, so 0xFE reads as -2 and 0x7F reads as 127.
        /// </summary>
        public sbyte OffsetX
        {
			get { return (sbyte)Payload[2]; }
        }


        public sbyte OffsetY
        {
			get { return (sbyte)Payload[3]; }
        }


        /// <summary>
        /// Float offsets step by 4 from here. The R group sits at 4 to 24, the G group at 28 to 48
        /// and the B group at 52 to 72, each in A, B, C, D, E, G order.
        /// </summary>
        public float RAcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 4); }
        }


        public float RBcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 8); }
        }


        public float RCcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 12); }
        }


        public float RDcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 16); }
        }


        public float REcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 20); }
        }


        public float RGcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 24); }
        }


        public float GAcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 28); }
        }


        public float GBcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 32); }
        }


        public float GCcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 36); }
        }


        public float GDcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 40); }
        }


        public float GEcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 44); }
        }


        public float GGcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 48); }
        }


        public float BAcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 52); }
        }


        public float BBcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 56); }
        }


        public float BCcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 60); }
        }


        public float BDcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 64); }
        }


        public float BEcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 68); }
        }


        public float BGcoeff
        {
			get { return (float)BinConvert.BytesToFloat(Payload, 72); }
        }


        /// <summary>
        /// The last float starts at 72, so the 16-bit values start at 76 and sit two bytes apart,
        /// at 76, 78 and 80.
        /// </summary>
        public ushort MaxRed
        {
			get { return BinConvert.BytesToUInt16(Payload, 76); }
        }


        public ushort MaxGreen
        {
			get { return BinConvert.BytesToUInt16(Payload, 78); }
        }


        public ushort MaxBlue
        {
			get { return BinConvert.BytesToUInt16(Payload, 80); }
        }
    }
}
