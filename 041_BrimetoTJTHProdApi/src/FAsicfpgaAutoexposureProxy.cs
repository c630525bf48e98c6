/*
 * Mirrors the auto-exposure register group of the FPGA as properties: a measurement window, six
 * per-bank values and a read-only Ysum block. ReadFpgaGroup makes two request/response exchanges
 * through Hurricane.FIIM.ReqRes with the inherited SendTimeout and ResponseTimeout. The first
 * covers the writable registers and reports in Status; the second covers the read-only data and
 * reports in StatusRO. Each exchange copies reply values into the properties only when its status
 * is RES_SUCCESS, so a failed exchange leaves earlier values in place. WriteFpgaGroup sends the
 * writable properties back in one set request, and the base class's read or write step runs only
 * after a successful exchange.
 */
using System.ComponentModel;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaAutoexposureProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        /// <summary>
        /// The window start is held in units of 32, as the description states: the register value
        /// shifted left five bits gives the position. So 3 stands for 96, and the byte range 0 to
        /// 255 covers 0 to 8160. The other three window bounds use the same scale.
        /// </summary>
        [Description("Address: 0x62 -- real position divided by 32 {Aestart_x,5b'00000}")]
        public byte AutoExposureStartX { get; set; }

        [Description("Address: 0x63 -- real position divided by 32")]
        public byte AutoExposureStartY { get; set; }

        [Description("Address: 0x64 -- real position divided by 32")]
        public byte AutoExposureEndX { get; set; }

        [Description("Address: 0x65 -- real position divided by 32")]
        public byte AutoExposureEndY { get; set; }

        [Description("Address: 0x76 -- unsigned 8bit: set with same values as in bank3/0x29")]
        public byte B0Avc { get; set; }

        [Description("Address: 0x77 --")]
        public byte B1Avc { get; set; }

        [Description("Address: 0x78 --")]
        public byte B2Avc { get; set; }

        [Description("Address: 0x79 --")]
        public byte B3Avc { get; set; }

        [Description("Address: 0x7A --")]
        public byte B4Avc { get; set; }

        [Description("Address: 0x7B --")]
        public byte B5Avc { get; set; }

        /// <summary>
        /// Holds the outcome of the second, read-only exchange, kept apart from Status so a failure
        /// of one exchange does not hide the result of the other.
        /// </summary>
        [ReadOnly(true)]
        public FI_STATE StatusRO { get; set; }

        /// <summary>
        /// Replaced by the reply's Ysum only when the read-only exchange succeeds, and null until
        /// then; WriteFpgaGroup never sends it.
        /// </summary>
        [ReadOnly(true)]
        [Description("Address: 0x66 -- read only")]
        public byte[] Ysum { get; set; }



        public FAsicfpgaAutoexposureProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        public override void ReadFpgaGroup()
        {
            // Runs first, and its outcome alone decides whether the ten writable properties are
            // refreshed.
            FGetAsicfpgaAutoexposure_Res resFGetAsicfpgaAutoexposure = new FGetAsicfpgaAutoexposure_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaAutoexposure_Req(), SendTimeout, ResponseTimeout));
            // Stored before the check so callers see the failure code when the reply is not
            // RES_SUCCESS.
            this.Status = resFGetAsicfpgaAutoexposure.Status;
            if (resFGetAsicfpgaAutoexposure.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFGetAsicfpgaAutoexposure.Status;
                this.AutoExposureStartX = resFGetAsicfpgaAutoexposure.AutoExposureStartX;
                this.AutoExposureStartY = resFGetAsicfpgaAutoexposure.AutoExposureStartY;
                this.AutoExposureEndX = resFGetAsicfpgaAutoexposure.AutoExposureEndX;
                this.AutoExposureEndY = resFGetAsicfpgaAutoexposure.AutoExposureEndY;
                this.B0Avc = resFGetAsicfpgaAutoexposure.B0Avc;
                this.B1Avc = resFGetAsicfpgaAutoexposure.B1Avc;
                this.B2Avc = resFGetAsicfpgaAutoexposure.B2Avc;
                this.B3Avc = resFGetAsicfpgaAutoexposure.B3Avc;
                this.B4Avc = resFGetAsicfpgaAutoexposure.B4Avc;
                this.B5Avc = resFGetAsicfpgaAutoexposure.B5Avc;
            
                // Reached only on success, so the base step never follows a failed register read.
                base.ReadFpgaGroup();
            }
            // Sent whatever the first exchange returned, so the read-only data can refresh even
            // when the writable registers could not be read.
            FGetAsicfpgaAutoexposurerodata_Res resFGetAsicfpgaAutoexposurerodata = new FGetAsicfpgaAutoexposurerodata_Res(Hurricane.FIIM.ReqRes(new FGetAsicfpgaAutoexposurerodata_Req(), SendTimeout, ResponseTimeout));
            this.StatusRO = resFGetAsicfpgaAutoexposurerodata.Status;
            if (resFGetAsicfpgaAutoexposurerodata.Status == FI_STATE.RES_SUCCESS)
            {
                this.StatusRO = resFGetAsicfpgaAutoexposurerodata.Status;
                this.Ysum = resFGetAsicfpgaAutoexposurerodata.Ysum;
            
                // When both exchanges succeed, the base read step runs twice in one call: once
                // here and once above.
                base.ReadFpgaGroup();
            }
        }
        public override void WriteFpgaGroup()
        {
            // Sends the ten writable values in declaration order, the window bounds and then B0Avc
            // to B5Avc; Ysum and StatusRO are not part of the request.
            FSetAsicfpgaAutoexposure_Res resFSetAsicfpgaAutoexposure = new FSetAsicfpgaAutoexposure_Res(Hurricane.FIIM.ReqRes(new FSetAsicfpgaAutoexposure_Req(this.AutoExposureStartX, this.AutoExposureStartY, this.AutoExposureEndX, this.AutoExposureEndY, this.B0Avc, this.B1Avc, this.B2Avc, this.B3Avc, this.B4Avc, this.B5Avc), SendTimeout, ResponseTimeout));
            // Overwrites whatever status the last read left, so Status reflects the latest
            // exchange on the writable registers.
            this.Status = resFSetAsicfpgaAutoexposure.Status;
            if (resFSetAsicfpgaAutoexposure.Status == FI_STATE.RES_SUCCESS)
            {
                this.Status = resFSetAsicfpgaAutoexposure.Status;

                base.WriteFpgaGroup();
            }
        }
    }
}
