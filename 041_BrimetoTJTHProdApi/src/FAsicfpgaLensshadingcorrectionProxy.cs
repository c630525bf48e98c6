/*
 * Mirrors the lens-shading-correction register group of the FPGA: an enable bit, signed X and Y
 * offsets, six coefficients for each of red, green and blue, and three per-channel maxima.
 * ReadFpgaGroup fetches all 24 values in one get request and copies them only on RES_SUCCESS.
 * WriteFpgaGroup sends all 24 from their current values in one set request. Status reports the
 * latest exchange, and the base class's step runs only after success.
 */
using System.ComponentModel;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaLensshadingcorrectionProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        [Description("Address: 0x25 -- bit0: 0:off 1:on")]
        public byte LensShadingEnable { get; set; }

        /// <summary>
        /// As an sbyte this covers -128 to 127; OffsetY has the same range.
        /// </summary>
        [Description("Address: 0x26 -- 8bit signed")]
        public sbyte OffsetX { get; set; }

        [Description("Address: 0x27 -- 8bit signed")]
        public sbyte OffsetY { get; set; }

        /// <summary>
        /// One sign bit and 22 fraction bits spread over three registers give steps of 2^-22, about
        /// 2.38e-7, for values of about -1 to 1. A float's 24-bit significand can hold every such
        /// step exactly, but this class does not round values onto that grid before sending. The
        /// same layout applies to every coefficient described as 23 bit.
        /// </summary>
        [Description("Address: [0x28,0x29,0x2A] -- 23bit signed (attention 23bits used!!) (s.ffffffffffffffffffffff)")]
        public float RAcoeff { get; set; }

        /// <summary>
        /// One sign bit and 12 fraction bits give steps of 1/4096 = 0.000244140625. REcoeff,
        /// GBcoeff, GEcoeff, BBcoeff and BEcoeff are also described as 13 bit.
        /// </summary>
        [Description("Address: [0x2B,0x2C] -- 13bit signed (s.ffffffffffff)")]
        public float RBcoeff { get; set; }

        /// <summary>
        /// Held as a float although the register is described as 8-bit unsigned; nothing in this
        /// class converts it to that width. GCcoeff and BCcoeff are the same.
        /// </summary>
        [Description("Address: 0x2D -- 8bit unsigned")]
        public float RCcoeff { get; set; }

        [Description("Address: [0x2E,0x2F,0x30] -- 23bit signed (attention 23bits used!!)")]
        public float RDcoeff { get; set; }

        [Description("Address: [0x31,0x32] -- 13bit signed")]
        public float REcoeff { get; set; }

        [Description("Address: [0x33,0x34,0x35] -- 23bit signed (attention 23bits used!!)")]
        public float RGcoeff { get; set; }

        [Description("Address: [0x36,0x37,0x38] -- 23bit signed (attention 23bits used!!)")]
        public float GAcoeff { get; set; }

        [Description("Address: [0x39,0x3A] -- 13bit signed")]
        public float GBcoeff { get; set; }

        [Description("Address: 0x3B -- 8bit unsigned")]
        public float GCcoeff { get; set; }

        [Description("Address: [0x3C,0x3D,0x3E] -- 23bit signed (attention 23bits used!!)")]
        public float GDcoeff { get; set; }

        [Description("Address: [0x3F,0x40] -- 13bit signed")]
        public float GEcoeff { get; set; }

        [Description("Address: [0x41,0x42,0x43] -- 23bit signed (attention 23bits used!!)")]
        public float GGcoeff { get; set; }

        [Description("Address: [0x44,0x45,0x46] -- 23bit signed (attention 23bits used!!)")]
        public float BAcoeff { get; set; }

        [Description("Address: [0x47,0x48] -- 13bit signed")]
        public float BBcoeff { get; set; }

        [Description("Address: 0x49 -- 8bit unsigned")]
        public float BCcoeff { get; set; }

        [Description("Address: [0x4A,0x4B,0x4C] -- 23bit signed (attention 23bits used!!)")]
        public float BDcoeff { get; set; }

        [Description("Address: [0x4D,0x4E] -- 13bit signed")]
        public float BEcoeff { get; set; }

        [Description("Address: [0x4F,0x50,0x51] -- 23bit signed (attention 23bits used!!)")]
        public float BGcoeff { get; set; }

        /// <summary>
        /// Two registers hold the full ushort range 0 to 65535; MaxGreen and MaxBlue use their own
        /// register pairs the same way.
        /// </summary>
        [Description("Address: [0x52,0x53] -- 16bit unsigned")]
        public ushort MaxRed { get; set; }

        [Description("Address: [0x54,0x55] -- 16bit unsigned")]
        public ushort MaxGreen { get; set; }

        [Description("Address: [0x56,0x57] -- 16bit unsigned")]
        public ushort MaxBlue { get; set; }



        public FAsicfpgaLensshadingcorrectionProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// A failed read leaves all 24 values unchanged.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            FGetAsicfpgaLensshadingcorrection_Res resFGetAsicfpgaLensshadingcorrection = new FGetAsicfpgaLensshadingcorrection_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaLensshadingcorrection_Req(), SendTimeout, ResponseTimeout));
            this.Status = resFGetAsicfpgaLensshadingcorrection.Status;
            if (resFGetAsicfpgaLensshadingcorrection.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFGetAsicfpgaLensshadingcorrection.Status;
                // A successful reply replaces all 24 values together, so after success every
                // property comes from the same device read.
                this.LensShadingEnable = resFGetAsicfpgaLensshadingcorrection.LensShadingEnable;
                this.OffsetX = resFGetAsicfpgaLensshadingcorrection.OffsetX;
                this.OffsetY = resFGetAsicfpgaLensshadingcorrection.OffsetY;
                this.RAcoeff = resFGetAsicfpgaLensshadingcorrection.RAcoeff;
                this.RBcoeff = resFGetAsicfpgaLensshadingcorrection.RBcoeff;
                this.RCcoeff = resFGetAsicfpgaLensshadingcorrection.RCcoeff;
                this.RDcoeff = resFGetAsicfpgaLensshadingcorrection.RDcoeff;
                this.REcoeff = resFGetAsicfpgaLensshadingcorrection.REcoeff;
                this.RGcoeff = resFGetAsicfpgaLensshadingcorrection.RGcoeff;
                this.GAcoeff = resFGetAsicfpgaLensshadingcorrection.GAcoeff;
                this.GBcoeff = resFGetAsicfpgaLensshadingcorrection.GBcoeff;
                this.GCcoeff = resFGetAsicfpgaLensshadingcorrection.GCcoeff;
                this.GDcoeff = resFGetAsicfpgaLensshadingcorrection.GDcoeff;
                this.GEcoeff = resFGetAsicfpgaLensshadingcorrection.GEcoeff;
                this.GGcoeff = resFGetAsicfpgaLensshadingcorrection.GGcoeff;
                this.BAcoeff = resFGetAsicfpgaLensshadingcorrection.BAcoeff;
                this.BBcoeff = resFGetAsicfpgaLensshadingcorrection.BBcoeff;
                this.BCcoeff = resFGetAsicfpgaLensshadingcorrection.BCcoeff;
                this.BDcoeff = resFGetAsicfpgaLensshadingcorrection.BDcoeff;
                this.BEcoeff = resFGetAsicfpgaLensshadingcorrection.BEcoeff;
                this.BGcoeff = resFGetAsicfpgaLensshadingcorrection.BGcoeff;
                this.MaxRed = resFGetAsicfpgaLensshadingcorrection.MaxRed;
                this.MaxGreen = resFGetAsicfpgaLensshadingcorrection.MaxGreen;
                this.MaxBlue = resFGetAsicfpgaLensshadingcorrection.MaxBlue;
            
                base.ReadFpgaGroup();
            }
        }
        public override void WriteFpgaGroup()
        {
            // The request takes 24 arguments by position in declaration order: the enable bit, the
            // offsets, then the red, green and blue coefficients each as A, B, C, D, E, G, then
            // the three maxima. Swapping two arguments of the same type still compiles and sends
            // the values to each other's slots.
            FSetAsicfpgaLensshadingcorrection_Res resFSetAsicfpgaLensshadingcorrection = new FSetAsicfpgaLensshadingcorrection_Res(Hurricane.FIIM.ReqRes(new FSetAsicfpgaLensshadingcorrection_Req(this.LensShadingEnable, this.OffsetX, this.OffsetY, this.RAcoeff, this.RBcoeff, this.RCcoeff, this.RDcoeff, this.REcoeff, this.RGcoeff, this.GAcoeff, this.GBcoeff, this.GCcoeff, this.GDcoeff, this.GEcoeff, this.GGcoeff, this.BAcoeff, this.BBcoeff, this.BCcoeff, this.BDcoeff, this.BEcoeff, this.BGcoeff, this.MaxRed, this.MaxGreen, this.MaxBlue), SendTimeout, ResponseTimeout));
            // Set before the check, so a failed write shows its code while every property keeps
            // the value that was meant to be sent.
            this.Status = resFSetAsicfpgaLensshadingcorrection.Status;
            if (resFSetAsicfpgaLensshadingcorrection.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFSetAsicfpgaLensshadingcorrection.Status;

                base.WriteFpgaGroup();
            }
        }
    }
}
