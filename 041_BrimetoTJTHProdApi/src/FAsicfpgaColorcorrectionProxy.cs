/*
 * Mirrors the nine colour-correction coefficients of the FPGA as float properties. ReadFpgaGroup
 * fetches all nine in one request/response exchange and copies them only when the reply is
 * RES_SUCCESS. WriteFpgaGroup sends all nine in one request. Status holds the outcome of the
 * latest exchange, and the base class's step runs only after success.
 */
using System.ComponentModel;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaColorcorrectionProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        /// <summary>
        /// The register format has one sign bit, two integer bits and nine fraction bits, so values
        /// move in steps of 1/512 = 0.001953125, and 1.0 is written 001.000000000. This class
        /// stores and sends plain floats; nothing here rounds them to that grid or limits their
        /// range. The same holds for Matrix1 to Matrix8.
        /// </summary>
        [Description("Address: [0x16,0x17] -- 12bit signed: format: sbb.fffffffff (1 means 001.000000000)")]
        public float Matrix0 { get; set; }

        [Description("Address: [0x16,0x17] -- 12bit signed: format: sbb.fffffffff (1 means 001.000000000)")]
        public float Matrix1 { get; set; }

        [Description("Address: [0x16,0x17] -- 12bit signed: format: sbb.fffffffff (1 means 001.000000000)")]
        public float Matrix2 { get; set; }

        [Description("Address: [0x16,0x17] -- 12bit signed: format: sbb.fffffffff (1 means 001.000000000)")]
        public float Matrix3 { get; set; }

        [Description("Address: [0x16,0x17] -- 12bit signed: format: sbb.fffffffff (1 means 001.000000000)")]
        public float Matrix4 { get; set; }

        [Description("Address: [0x16,0x17] -- 12bit signed: format: sbb.fffffffff (1 means 001.000000000)")]
        public float Matrix5 { get; set; }

        [Description("Address: [0x16,0x17] -- 12bit signed: format: sbb.fffffffff (1 means 001.000000000)")]
        public float Matrix6 { get; set; }

        [Description("Address: [0x16,0x17] -- 12bit signed: format: sbb.fffffffff (1 means 001.000000000)")]
        public float Matrix7 { get; set; }

        [Description("Address: [0x16,0x17] -- 12bit signed: format: sbb.fffffffff (1 means 001.000000000)")]
        public float Matrix8 { get; set; }



        public FAsicfpgaColorcorrectionProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        public override void ReadFpgaGroup()
        {
            FGetAsicfpgaColorcorrection_Res resFGetAsicfpgaColorcorrection = new FGetAsicfpgaColorcorrection_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaColorcorrection_Req(), SendTimeout, ResponseTimeout));
            this.Status = resFGetAsicfpgaColorcorrection.Status;
            if (resFGetAsicfpgaColorcorrection.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFGetAsicfpgaColorcorrection.Status;
                // A successful reply replaces all nine coefficients together, so after a
                // successful read all nine come from the same reply.
                this.Matrix0 = resFGetAsicfpgaColorcorrection.Matrix0;
                this.Matrix1 = resFGetAsicfpgaColorcorrection.Matrix1;
                this.Matrix2 = resFGetAsicfpgaColorcorrection.Matrix2;
                this.Matrix3 = resFGetAsicfpgaColorcorrection.Matrix3;
                this.Matrix4 = resFGetAsicfpgaColorcorrection.Matrix4;
                this.Matrix5 = resFGetAsicfpgaColorcorrection.Matrix5;
                this.Matrix6 = resFGetAsicfpgaColorcorrection.Matrix6;
                this.Matrix7 = resFGetAsicfpgaColorcorrection.Matrix7;
                this.Matrix8 = resFGetAsicfpgaColorcorrection.Matrix8;
            
                base.ReadFpgaGroup();
            }
        }
        public override void WriteFpgaGroup()
        {
            // Passes Matrix0 to Matrix8 in index order. The request constructor takes them by
            // position, so reordering these arguments would send each coefficient to another slot.
            FSetAsicfpgaColorcorrection_Res resFSetAsicfpgaColorcorrection = new FSetAsicfpgaColorcorrection_Res(Hurricane.FIIM.ReqRes(new FSetAsicfpgaColorcorrection_Req(this.Matrix0, this.Matrix1, this.Matrix2, this.Matrix3, this.Matrix4, this.Matrix5, this.Matrix6, this.Matrix7, this.Matrix8), SendTimeout, ResponseTimeout));
            this.Status = resFSetAsicfpgaColorcorrection.Status;
            if (resFSetAsicfpgaColorcorrection.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFSetAsicfpgaColorcorrection.Status;

                base.WriteFpgaGroup();
            }
        }
    }
}
