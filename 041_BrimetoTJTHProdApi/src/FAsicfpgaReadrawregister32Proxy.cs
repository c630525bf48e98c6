/*
 * Lets a user read or write any single 32-bit ASIC/FPGA register chosen by Bank and Offset.
 * ReadFpgaGroup fills Value from the register. WriteFpgaGroup sends Bank, Offset and Value in one
 * write request. Nothing here checks Bank against the 0 to 7 range named in its description.
 */
using log4net;
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Xml.Serialization;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.FileTransferWrapper;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class FAsicfpgaReadrawregister32Proxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        [Description("Enter bank adress (0...7) to read "), ReadOnly(false)]
        public System.UInt32 Bank { get; set; }

        [Description("Enter register offset to read "), ReadOnly(false)]
        public System.UInt32 Offset { get; set; }

        [Description(""), ReadOnly(false)]
        public System.UInt32 Value { get; set; }

        public FAsicfpgaReadrawregister32Proxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// Value changes only on an Ok reply, and the base read runs even when the reply fails.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            var msgRes = new FAsicfpgaReadrawregister32_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FAsicfpgaReadrawregister32_Req(Bank, Offset), SendTimeout, ResponseTimeout));
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                Value = msgRes.Value;
            }

            base.ReadFpgaGroup();
        }


        /// <summary>
        /// The base write runs only on an Ok reply, and Status is the only field taken from the
        /// reply.
        /// </summary>
        public override void WriteFpgaGroup()
        {
            var msgRes = new THFiWrapper.IM.FSetAsicfpgaDefaults_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new THFiWrapper.IM.FAsicfpgaWriterawregister32_Req(Bank, Offset, Value), SendTimeout, ResponseTimeout));
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                base.WriteFpgaGroup();
            }
        }
    }    
}
