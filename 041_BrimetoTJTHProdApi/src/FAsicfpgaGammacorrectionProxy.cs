/*
 * Mirrors the gamma-correction register group of the FPGA as a control byte and a coefficient
 * array. Both are refreshed together by one get request on RES_SUCCESS and sent together by one
 * set request. Status holds the latest outcome, and the base step runs only after success.
 */
using System.Linq;
using System.ComponentModel;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaGammacorrectionProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        /// <summary>
        /// Control and Coefficients travel in the same set request. The table written alongside a
        /// Control of 1 is whatever Coefficients holds at that moment, which is null before any
        /// read or assignment.
        /// </summary>
        [Description("Address: 0x28 -- 0:off, 1:on: in addition fill the table derived from the set gamma value")]
        public byte Control { get; set; }

        [Description("Address: 0x29 -- 8bit unsigned")]
        public byte[] Coefficients { get; set; }



        public FAsicfpgaGammacorrectionProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        public override void ReadFpgaGroup()
        {
            FGetAsicfpgaGammacorrection_Res resFGetAsicfpgaGammacorrection = new FGetAsicfpgaGammacorrection_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaGammacorrection_Req(), SendTimeout, ResponseTimeout));
            this.Status = resFGetAsicfpgaGammacorrection.Status;
            if (resFGetAsicfpgaGammacorrection.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFGetAsicfpgaGammacorrection.Status;
                this.Control = resFGetAsicfpgaGammacorrection.Control;
                this.Coefficients = resFGetAsicfpgaGammacorrection.Coefficients;
            
                base.ReadFpgaGroup();
            }
        }
        public override void WriteFpgaGroup()
        {
            FSetAsicfpgaGammacorrection_Res resFSetAsicfpgaGammacorrection = new FSetAsicfpgaGammacorrection_Res(Hurricane.FIIM.ReqRes(new FSetAsicfpgaGammacorrection_Req(this.Control, this.Coefficients), SendTimeout, ResponseTimeout));
            this.Status = resFSetAsicfpgaGammacorrection.Status;
            if (resFSetAsicfpgaGammacorrection.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFSetAsicfpgaGammacorrection.Status;

                base.WriteFpgaGroup();
            }
        }
    }
}
