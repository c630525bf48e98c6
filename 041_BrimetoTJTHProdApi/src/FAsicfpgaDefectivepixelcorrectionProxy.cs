/*
 * Mirrors the defective-pixel-correction register group of the FPGA: a mode, one defect entry
 * given by an address and an X/Y position, a resolution-enhance setting and a threshold array. A
 * single get request refreshes all six properties, but only on RES_SUCCESS. A single set request
 * sends all six from their current values. Status records the outcome of whichever exchange ran
 * last, and the base step follows only a success.
 */
using System.ComponentModel;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaDefectivepixelcorrectionProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        /// <summary>
        /// Only bits 2:0 carry the mode, giving the five listed values 0 to 4; the byte is sent as
        /// held, with no masking here.
        /// </summary>
        [Description("Address: 0x5A -- Bit2:0: 0:off, 1:on the fly, 2: predertmined, 3: on the fly + predetermined, 4: debug")]
        public byte CorrectionMode { get; set; }

        [Description("Address: 0x5B -- 8bit unsigned")]
        public byte DefectAddress { get; set; }

        /// <summary>
        /// Spans two 8-bit registers, so the full ushort range 0 to 65535 fits; DefectYPos uses its
        /// own register pair the same way.
        /// </summary>
        [Description("Address: [0x5C,0x5D] -- 16bit unsigned")]
        public ushort DefectXPos { get; set; }

        [Description("Address: [0x5E,0x5F] -- 16bit unsigned")]
        public ushort DefectYPos { get; set; }

        [Description("Address: 0x60 -- Bits 2:0 0:off, 1:on")]
        public byte ResolutionEnhance { get; set; }

        /// <summary>
        /// Null until a successful read or an assignment, and whatever it holds at that moment is
        /// what WriteFpgaGroup passes on.
        /// </summary>
        [Description("Address: 0x61 -- 8bit unsigned")]
        public byte[] CorrectionThresholds { get; set; }



        public FAsicfpgaDefectivepixelcorrectionProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        public override void ReadFpgaGroup()
        {
            FGetAsicfpgaDefectivepixelcorrection_Res resFGetAsicfpgaDefectivepixelcorrection = new FGetAsicfpgaDefectivepixelcorrection_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaDefectivepixelcorrection_Req(), SendTimeout, ResponseTimeout));
            this.Status = resFGetAsicfpgaDefectivepixelcorrection.Status;
            if (resFGetAsicfpgaDefectivepixelcorrection.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFGetAsicfpgaDefectivepixelcorrection.Status;
                this.CorrectionMode = resFGetAsicfpgaDefectivepixelcorrection.CorrectionMode;
                this.DefectAddress = resFGetAsicfpgaDefectivepixelcorrection.DefectAddress;
                this.DefectXPos = resFGetAsicfpgaDefectivepixelcorrection.DefectXPos;
                this.DefectYPos = resFGetAsicfpgaDefectivepixelcorrection.DefectYPos;
                this.ResolutionEnhance = resFGetAsicfpgaDefectivepixelcorrection.ResolutionEnhance;
                this.CorrectionThresholds = resFGetAsicfpgaDefectivepixelcorrection.CorrectionThresholds;
            
                base.ReadFpgaGroup();
            }
        }
        public override void WriteFpgaGroup()
        {
            // The argument order matches the property order above. All six travel in one request,
            // so a single failed reply leaves none of them confirmed.
            FSetAsicfpgaDefectivepixelcorrection_Res resFSetAsicfpgaDefectivepixelcorrection = new FSetAsicfpgaDefectivepixelcorrection_Res(Hurricane.FIIM.ReqRes(new FSetAsicfpgaDefectivepixelcorrection_Req(this.CorrectionMode, this.DefectAddress, this.DefectXPos, this.DefectYPos, this.ResolutionEnhance, this.CorrectionThresholds), SendTimeout, ResponseTimeout));
            this.Status = resFSetAsicfpgaDefectivepixelcorrection.Status;
            if (resFSetAsicfpgaDefectivepixelcorrection.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFSetAsicfpgaDefectivepixelcorrection.Status;

                base.WriteFpgaGroup();
            }
        }
    }
}
