/*
 * Mirrors the YCbCr output controls of the ASIC/FPGA, which cover scaling, 4:4:4 to 4:2:2
 * filtering, brightness, contrast, saturation and special effects. ReadFpgaGroup copies all ten
 * fields from one get reply, and WriteFpgaGroup sends them in one set request. Status holds the
 * latest reply status, and the base-class method runs only on Ok. The fixed-point fields are kept
 * here as floats and are passed unchanged into the request.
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
    public class FAsicfpgaYcbcrcontrolProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        [Description("Address: 0x3C -- 0:Fullscale 1: CCIR601")]
        public byte Control { get; set; }

        [Description("Address: 0x4B -- this was missing in the GUI proposal")]
        public byte C44to422FilteringMode { get; set; }

        /// <summary>
        /// The description gives the register as signed 8 bit, which SByte matches exactly, with a
        /// range of -128 to 127.
        /// </summary>
        [Description("Address: 0x4C -- signed 8 bit (range -128:127)")]
        public System.SByte YBrightness { get; set; }

        /// <summary>
        /// The format b.fffffff has one integer bit and seven fraction bits, so the steps are 1/128
        /// = 0.0078125 and the largest value is 1 + 127/128 = 1.9921875. For example, 1.5 is the
        /// bit pattern 1.1000000.
        /// </summary>
        [Description("Address: 0x4D -- unsigned b.fffffff (range 0..1.9921875)")]
        public System.Single YContrast { get; set; }

        [Description("Address: 0x4E -- unsigned b.fffffff (range 0..1.9921875)")]
        public System.Single CbSaturation { get; set; }

        [Description("Address: 0x4F -- unsigned b.fffffff (range 0..1.9921875)")]
        public System.Single CrSaturation { get; set; }

        /// <summary>
        /// Five modes are described, numbered 0 to 4.
        /// </summary>
        [Description("Address: 0x50 -- 0:normal, 1:sepia, 2:negative, 3:Ysolarization, 4:RGB solarization")]
        public byte SpecialMode { get; set; }

        [Description("Address: 0x51 -- format 8bit unsigned")]
        public byte SepiaCb { get; set; }

        [Description("Address: 0x52 -- format 8bit unsigned")]
        public byte SepiaCr { get; set; }

        [Description("Address: 0x53 -- format 8bit unsigned")]
        public byte SolarThres { get; set; }

        public FAsicfpgaYcbcrcontrolProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }
        
        /// <summary>
        /// Fields are copied in the same order in which WriteFpgaGroup sends them.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            var msgRes = new FGetAsicfpgaYcbcrcontrol_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FGetAsicfpgaYcbcrcontrol_Req(), SendTimeout, ResponseTimeout));
            // On any status other than Ok every property but Status keeps its previous value.
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                Control = msgRes.Control;
                C44to422FilteringMode = msgRes.C44to422FilteringMode;
                YBrightness = msgRes.YBrightness;
                YContrast = msgRes.YContrast;
                CbSaturation = msgRes.CbSaturation;
                CrSaturation = msgRes.CrSaturation;
                SpecialMode = msgRes.SpecialMode;
                SepiaCb = msgRes.SepiaCb;
                SepiaCr = msgRes.SepiaCr;
                SolarThres = msgRes.SolarThres;
                base.ReadFpgaGroup();
            }
        }


        /// <summary>
        /// The argument order must match what the set request expects. It is Control, filter mode,
        /// brightness, contrast, the two saturations, special mode, the two sepia values, then the
        /// threshold.
        /// </summary>
        public override void  WriteFpgaGroup()            
        {
            var msgRes = new FSetAsicfpgaYcbcrcontrol_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FSetAsicfpgaYcbcrcontrol_Req(Control, C44to422FilteringMode, YBrightness, YContrast, CbSaturation, CrSaturation, SpecialMode, SepiaCb, SepiaCr, SolarThres), SendTimeout, ResponseTimeout));
            // A failed write skips the base call.
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                base.WriteFpgaGroup();
            }                
        }        
    }    
}
