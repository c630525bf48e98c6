/*
 * Mirrors the highlight/shadow compensation register group of the FPGA: five configuration bytes
 * and four multipliers that can be written, plus two strength values the device reports.
 * ReadFpgaGroup runs two exchanges in sequence: the settings read reports in Status and the
 * read-only read in StatusRO. Each exchange copies values only on RES_SUCCESS. The base read step
 * runs once, after both exchanges, and only when the settings read succeeded. WriteFpgaGroup sends
 * the nine settings in one request.
 */
using System.ComponentModel;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaHighlightshadowcompensationProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        [Description("Address: 0xB0 -- Bit3: 0:off, 1 on (auto)")]
        public byte ShadowHighlightConfig { get; set; }

        [Description("Address: 0xB1 --")]
        public byte SetShadowStrength { get; set; }

        [Description("Address: 0xB2 -- Bits6:0")]
        public byte SetShadowRange { get; set; }

        [Description("Address: 0xB3 -- Bits6:0")]
        public byte SetHighlightStrength { get; set; }

        [Description("Address: 0xB4 --")]
        public byte SetHighlightRange { get; set; }

        /// <summary>
        /// Six bits in the format 11.1111 hold two integer bits and four fraction bits. Steps are
        /// therefore 1/16 = 0.0625, and the largest value is 3 + 15/16 = 3.9375. The float is sent
        /// from here without rounding.
        /// </summary>
        [Description("Address: 0xB5 -- bit5:0: format 11.1111")]
        public float ShadowStrengthMult { get; set; }

        [Description("Address: 0xB6 --")]
        public float ShadowRangeMult { get; set; }

        [Description("Address: 0xB7 --")]
        public float HighlightStrengthMult { get; set; }

        [Description("Address: 0xB8 --")]
        public float HighlightRangeMult { get; set; }

        [ReadOnly(true)]
        public FI_STATE StatusRO { get; set; }

        /// <summary>
        /// Filled only by the read-only exchange and never sent by WriteFpgaGroup. A value set on
        /// this object lasts only until the next successful read-only reply; ShadowStrength behaves
        /// the same.
        /// </summary>
        [Description("Address: 0xBA -- read only")]
        public byte HighlightStrength { get; set; }

        [Description("Address: 0xB9 -- read only")]
        public byte ShadowStrength { get; set; }



        public FAsicfpgaHighlightshadowcompensationProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        public override void ReadFpgaGroup()
        {
            FGetAsicfpgaHighlightshadowcompensation_Res resFGetAsicfpgaHighlightshadowcompensation = new FGetAsicfpgaHighlightshadowcompensation_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaHighlightshadowcompensation_Req(), SendTimeout, ResponseTimeout));
            this.Status = resFGetAsicfpgaHighlightshadowcompensation.Status;
            if (resFGetAsicfpgaHighlightshadowcompensation.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFGetAsicfpgaHighlightshadowcompensation.Status;
                this.ShadowHighlightConfig = resFGetAsicfpgaHighlightshadowcompensation.ShadowHighlightConfig;
                this.SetShadowStrength = resFGetAsicfpgaHighlightshadowcompensation.SetShadowStrength;
                this.SetShadowRange = resFGetAsicfpgaHighlightshadowcompensation.SetShadowRange;
                this.SetHighlightStrength = resFGetAsicfpgaHighlightshadowcompensation.SetHighlightStrength;
                this.SetHighlightRange = resFGetAsicfpgaHighlightshadowcompensation.SetHighlightRange;
                this.ShadowStrengthMult = resFGetAsicfpgaHighlightshadowcompensation.ShadowStrengthMult;
                this.ShadowRangeMult = resFGetAsicfpgaHighlightshadowcompensation.ShadowRangeMult;
                this.HighlightStrengthMult = resFGetAsicfpgaHighlightshadowcompensation.HighlightStrengthMult;
                this.HighlightRangeMult = resFGetAsicfpgaHighlightshadowcompensation.HighlightRangeMult;
            }
            // Issued even when the settings read failed, so the reported strengths can refresh on
            // their own.
            FGetAsicfpgaShadowhighlightcompensationrodata_Res resFGetAsicfpgaShadowhighlightcompensationrodata = new FGetAsicfpgaShadowhighlightcompensationrodata_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaShadowhighlightcompensationrodata_Req(), SendTimeout, ResponseTimeout));
            this.StatusRO = resFGetAsicfpgaShadowhighlightcompensationrodata.Status;
            if (resFGetAsicfpgaShadowhighlightcompensationrodata.Status == FI_STATE.RES_SUCCESS)
            {
                this.StatusRO = resFGetAsicfpgaShadowhighlightcompensationrodata.Status;
                this.HighlightStrength = resFGetAsicfpgaShadowhighlightcompensationrodata.HighlightStrength;
                this.ShadowStrength = resFGetAsicfpgaShadowhighlightcompensationrodata.ShadowStrength;
            }
            // Tests the first reply again after both exchanges, so a failed read-only exchange
            // does not stop the base step, while a failed settings read does.
            if (resFGetAsicfpgaHighlightshadowcompensation.Status == FI_STATE.RES_SUCCESS)
                base.ReadFpgaGroup();
        }
        public override void WriteFpgaGroup()
        {
            // Sends the configuration byte and the four Set values, then the four multipliers.
            // HighlightStrength and ShadowStrength are left out.
            FSetAsicfpgaHighlightshadowcompensation_Res resFSetAsicfpgaHighlightshadowcompensation = new FSetAsicfpgaHighlightshadowcompensation_Res(Hurricane.FIIM.ReqRes(new FSetAsicfpgaHighlightshadowcompensation_Req(this.ShadowHighlightConfig, this.SetShadowStrength, this.SetShadowRange, this.SetHighlightStrength, this.SetHighlightRange, this.ShadowStrengthMult, this.ShadowRangeMult, this.HighlightStrengthMult, this.HighlightRangeMult), SendTimeout, ResponseTimeout));
            // Only Status reflects the write; StatusRO keeps whatever the last read set.
            this.Status = resFSetAsicfpgaHighlightshadowcompensation.Status;
            if (resFSetAsicfpgaHighlightshadowcompensation.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFSetAsicfpgaHighlightshadowcompensation.Status;

                base.WriteFpgaGroup();
            }
        }
    }
}
