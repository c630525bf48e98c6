/*
 * Mirrors the three HDR colour gains of the FPGA as floats, fetched by one get request and sent by
 * one set request through Hurricane.FIIM.ReqRes. Status holds the latest outcome, and the base
 * step runs only after success.
 */
using System.ComponentModel;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaHdrgainProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        /// <summary>
        /// The eleven bits split into four integer bits and seven fraction bits, giving steps of
        /// 1/128 = 0.0078125, so a gain of 1.5 is 0001.1000000. The float is sent as held, with no
        /// rounding here.
        /// </summary>
        [Description("Address: [0x50,0x51] -- format bbbb.fffffff (bits 10:0)")]
        public float HDRGainR { get; set; }

        [Description("Address: [0x52,0x53] --")]
        public float HDRGainG { get; set; }

        [Description("Address: [0x54,0x55] --")]
        public float HDRGainB { get; set; }



        public FAsicfpgaHdrgainProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// On a failed read every property keeps its previous value; Status shows the reply.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            FGetAsicfpgaHdrgain_Res resFGetAsicfpgaHdrgain = new FGetAsicfpgaHdrgain_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaHdrgain_Req(), SendTimeout, ResponseTimeout));
            this.Status = resFGetAsicfpgaHdrgain.Status;
            if (resFGetAsicfpgaHdrgain.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFGetAsicfpgaHdrgain.Status;
                this.HDRGainR = resFGetAsicfpgaHdrgain.HDRGainR;
                this.HDRGainG = resFGetAsicfpgaHdrgain.HDRGainG;
                this.HDRGainB = resFGetAsicfpgaHdrgain.HDRGainB;
            
                base.ReadFpgaGroup();
            }
        }
        public override void WriteFpgaGroup()
        {
            // Sends R, G and B in that order in one request. A failed write leaves the three
            // properties holding the values that were not accepted, with only Status showing the
            // failure.
            FSetAsicfpgaHdrgain_Res resFSetAsicfpgaHdrgain = new FSetAsicfpgaHdrgain_Res(Hurricane.FIIM.ReqRes(new FSetAsicfpgaHdrgain_Req(this.HDRGainR, this.HDRGainG, this.HDRGainB), SendTimeout, ResponseTimeout));
            this.Status = resFSetAsicfpgaHdrgain.Status;
            if (resFSetAsicfpgaHdrgain.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFSetAsicfpgaHdrgain.Status;

                base.WriteFpgaGroup();
            }
        }
    }
}
