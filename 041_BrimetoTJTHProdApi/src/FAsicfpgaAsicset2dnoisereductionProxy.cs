/*
 * Mirrors the 2D noise-reduction settings of the ASIC/FPGA as properties. ReadFpgaGroup sends a
 * get request through the instrument's FI wrapper and copies the four setting fields from the
 * reply. WriteFpgaGroup sends the current property values back in one set request. Each call
 * stores the reply status in Status, and only an Ok reply goes on to the matching base-class
 * method. The properties are plain storage, and nothing here limits them to the bit widths given
 * in their descriptions.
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
    public class FAsicfpgaAsicset2dnoisereductionProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        [Description("Address: 0x54 -- bit5:0 unsigned")]
        public byte NoiseLevel { get; set; }

        [Description("Address: [0x55,0x56] -- unsigned 16bit: active sync pixel width")]
        public System.UInt16 NRPixels { get; set; }

        [Description("Address: 0x57 -- bit3:0 unsigned")]
        public byte FilterStrength2D { get; set; }

        /// <summary>
        /// One byte holds two fields, by its description: bits 2:1 select the data kind and bit 0
        /// swaps the Cb/Cr output order.
        /// </summary>
        [Description("Address: 0x59 -- bit2:1 0:reserved, 1:Y_Cb/Cr, 2:rawdata " +
            "Address: 0x59 -- bit0: to change the output order of Cb and Cr, this was missing in the gui-proposal!")]
        public byte Options { get; set; }

        /// <summary>
        /// The instrument goes to the base class, which supplies the Hurricane, SendTimeout and
        /// ResponseTimeout members that both calls use.
        /// </summary>
        public FAsicfpgaAsicset2dnoisereductionProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }
        
        public override void ReadFpgaGroup()
        {
            var msgRes = new FGetAsicfpgaAsicset2dnoisereduction_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FGetAsicfpgaAsicset2dnoisereduction_Req(), SendTimeout, ResponseTimeout));
            // Nothing but Status is copied and the base call is skipped unless the status is Ok.
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                NoiseLevel = msgRes.NoiseLevel;
                NRPixels = msgRes.NRPixels;
                FilterStrength2D = msgRes.FilterStrength2D;
                Options = msgRes.Options;
                base.ReadFpgaGroup();
            }
        }


        /// <summary>
        /// Sends NoiseLevel, NRPixels, FilterStrength2D and Options in that order and changes
        /// nothing locally but Status, so after a failure the properties still hold the caller's
        /// values.
        /// </summary>
        public override void  WriteFpgaGroup()            
        {
            var msgRes = new FSetAsicfpgaAsicset2dnoisereduction_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FSetAsicfpgaAsicset2dnoisereduction_Req(NoiseLevel, NRPixels, FilterStrength2D, Options), SendTimeout, ResponseTimeout));
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                base.WriteFpgaGroup();
            }                
        }        
    }    
}
