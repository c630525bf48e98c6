/*
 * Mirrors the single Bayer-pattern register of the FPGA as one byte property, with Status holding
 * the outcome of the latest exchange. The value is read and written through Hurricane.FIIM.ReqRes,
 * one request/response exchange each.
 */
using System.ComponentModel;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaBayerpatternProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        /// <summary>
        /// The description names only values 0 to 3; nothing here rejects larger byte values before
        /// a write.
        /// </summary>
        [Description("Address: 0x56 -- 0 RG, 1 GR, 2 GB, 3 BG")]
        public byte BayerPattern { get; set; }



        public FAsicfpgaBayerpatternProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// A failed read leaves BayerPattern as it was, and the base read is skipped.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            FGetAsicfpgaBayerpattern_Res resFGetAsicfpgaBayerpattern = new FGetAsicfpgaBayerpattern_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaBayerpattern_Req(), SendTimeout, ResponseTimeout));
            this.Status = resFGetAsicfpgaBayerpattern.Status;
            if (resFGetAsicfpgaBayerpattern.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFGetAsicfpgaBayerpattern.Status;
                this.BayerPattern = resFGetAsicfpgaBayerpattern.BayerPattern;
            
                base.ReadFpgaGroup();
            }
        }
        public override void WriteFpgaGroup()
        {
            // Sends the current BayerPattern as it stands. A failed write leaves the property
            // unchanged, and the base write step runs only on RES_SUCCESS.
            FSetAsicfpgaBayerpattern_Res resFSetAsicfpgaBayerpattern = new FSetAsicfpgaBayerpattern_Res(Hurricane.FIIM.ReqRes(new FSetAsicfpgaBayerpattern_Req(this.BayerPattern), SendTimeout, ResponseTimeout));
            this.Status = resFSetAsicfpgaBayerpattern.Status;
            if (resFSetAsicfpgaBayerpattern.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFSetAsicfpgaBayerpattern.Status;

                base.WriteFpgaGroup();
            }
        }
    }
}
