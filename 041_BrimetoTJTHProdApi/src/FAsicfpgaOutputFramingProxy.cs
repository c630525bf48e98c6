/*
 * Reads two output horizontal-sync values as raw 32-bit registers in bank 7, at offsets 0 and 2.
 * Each read has its own status property, so one can fail while the other succeeds. There is no
 * write override, and all four properties are read-only.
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
    public class FAsicfpgaOutputFramingProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE StatusHsyncStart { get; set; }

        [Description(""), ReadOnly(true)]
        public System.UInt16 OutHSyncStart { get; set; }

        [ReadOnly(true)]
        public FI_STATE StatusHsyncLen { get; set; }

        [Description(""), ReadOnly(true)]
        public System.UInt16 OutHSyncLen { get; set; }

        public FAsicfpgaOutputFramingProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }
        
        public override void ReadFpgaGroup()
        {
            var msgRes0 = new FAsicfpgaReadrawregister32_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FAsicfpgaReadrawregister32_Req(7, 0), SendTimeout, ResponseTimeout));
            StatusHsyncStart = msgRes0.Status;
            if (msgRes0.Status == FI_STATE.Ok)
            {
                StatusHsyncStart = msgRes0.Status;
                // The cast keeps only the low 16 bits, so a register value of 0x00012345 gives
                // 0x2345.
                OutHSyncStart = (System.UInt16)msgRes0.Value;
            }

			var msgRes1 = new FAsicfpgaReadrawregister32_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FAsicfpgaReadrawregister32_Req(7, 2), SendTimeout, ResponseTimeout));
            StatusHsyncLen = msgRes1.Status;
            if (msgRes1.Status == FI_STATE.Ok)
            {
                StatusHsyncLen = msgRes1.Status;
                OutHSyncLen = (System.UInt16)msgRes1.Value;
            }

            // This runs whether or not either register read succeeded.
            base.ReadFpgaGroup();
        }
    }    
}
