/*
 * Mirrors the autofocus block of the ASIC/FPGA. It has ten writable window and filter settings and
 * four read-only high-pass sums. ReadFpgaGroup sends two separate get requests, one for the
 * settings and one for the sums, and keeps the status of each in Status and StatusRO.
 * WriteFpgaGroup sends only the ten settings, so the sums change only through a read. A base-class
 * call follows only when the settings request returns Ok.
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
    public class FAsicfpgaAutofocusProxy : FpgaBankGroupProxy
    {
        [ReadOnly(true)]
        public FI_STATE Status { get; set; }

        [Description("Address: 0x46 -- unsigned 16 bit: real value divided by 32")]
        public byte WindowAStartX { get; set; }

        [Description("Address: 0x47 -- unsigned 16 bit: real value divided by 32")]
        public byte WindowAStartY { get; set; }

        [Description("Address: 0x48 -- unsigned 16 bit: real value divided by 32")]
        public byte WindowAEndX { get; set; }

        [Description("Address: 0x49 -- unsigned 16 bit: real value divided by 32")]
        public byte WindowAEndY { get; set; }

        [Description("Address: 0x4A -- unsigned 16 bit: real value divided by 32")]
        public byte WindowBStartX { get; set; }

        [Description("Address: 0x4B -- unsigned 16 bit: real value divided by 32")]
        public byte WindowBStartY { get; set; }

        [Description("Address: 0x4C -- unsigned 16 bit: real value divided by 32")]
        public byte WindowBEndX { get; set; }

        [Description("Address: 0x4D -- unsigned 16 bit: real value divided by 32")]
        public byte WindowBEndY { get; set; }

        /// <summary>
        /// By its description the byte packs two 4-bit fields, so 0x35 carries 3 in bits 7:4 and 5
        /// in bits 3:0.
        /// </summary>
        [Description("Address: 0x4E -- bit7:4: unsigned " +
            "Address: 0x4E -- bit3:0: unsigned")]
        public byte Coring { get; set; }

        /// <summary>
        /// Only bits 7:6 and 2:0 are described, so bits 5:3 are undescribed.
        /// </summary>
        [Description("Address: 0x4F -- bit7:6: unsigned " +
            "Address: 0x4F -- bit2:0: unsigned")]
        public byte Control { get; set; }

        /// <summary>
        /// This is the status of the second, read-only request, kept apart so that one failing
        /// request does not hide the result of the other.
        /// </summary>
        [ReadOnly(true)]
        public FI_STATE StatusRO { get; set; }

		/// <summary>
		/// This is filled only by ReadFpgaGroup and is never sent by WriteFpgaGroup.
		/// </summary>
		[Description("Address: [0x50,0x51] -- unsigned 16bit: read only"), ReadOnly(true)]
        public System.UInt16 WindowAHPF1sum { get; set; }

        [Description("Address: [0x52,0x53] -- unsigned 16bit: read only"), ReadOnly(true)]
        public System.UInt16 WindowAHPF2sum { get; set; }

        [Description("Address: [0x54,0x55] -- unsigned 16bit: read only"), ReadOnly(true)]
        public System.UInt16 WindowBHPF1sum { get; set; }

        [Description("Address: [0x56,0x57] -- unsigned 16bit: read only"), ReadOnly(true)]
        public System.UInt16 WindowBHPF2sum { get; set; }

        public FAsicfpgaAutofocusProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }
        
        /// <summary>
        /// When the first request fails, the settings keep their old values, but the sums are still
        /// requested and may update.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            var msgRes = new FGetAsicfpgaAutofocus_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FGetAsicfpgaAutofocus_Req(), SendTimeout, ResponseTimeout));
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                WindowAStartX = msgRes.WindowAStartX;
                WindowAStartY = msgRes.WindowAStartY;
                WindowAEndX = msgRes.WindowAEndX;
                WindowAEndY = msgRes.WindowAEndY;
                WindowBStartX = msgRes.WindowBStartX;
                WindowBStartY = msgRes.WindowBStartY;
                WindowBEndX = msgRes.WindowBEndX;
                WindowBEndY = msgRes.WindowBEndY;
                Coring = msgRes.Coring;
                Control = msgRes.Control;
            }

			// This request is sent whatever the first status was.
			var msgRoRes = new FGetAsicfpgaAutofocusrodata_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FGetAsicfpgaAutofocusrodata_Req(), SendTimeout, ResponseTimeout));
            StatusRO = msgRoRes.Status;
            if (msgRoRes.Status == FI_STATE.Ok)
            {
                StatusRO = msgRoRes.Status;
				WindowAHPF1sum = msgRoRes.WindowAHPF1sum;
                WindowAHPF2sum = msgRoRes.WindowAHPF2sum;
                WindowBHPF1sum = msgRoRes.WindowBHPF1sum;
                WindowBHPF2sum = msgRoRes.WindowBHPF2sum;
			}
            // The base read depends only on the settings request, so it still runs when the sums
            // request has failed.
            if (msgRes.Status == FI_STATE.Ok)
                base.ReadFpgaGroup();
		}


        /// <summary>
        /// Sends the window corners A then B, then Coring and Control; Status reflects only this
        /// set request.
        /// </summary>
        public override void  WriteFpgaGroup()            
        {
            var msgRes = new FSetAsicfpgaAutofocus_Res(((FIWrapper.FIWrapper)Hurricane.FIIM)
                .ReqRes(new FSetAsicfpgaAutofocus_Req(WindowAStartX, WindowAStartY, WindowAEndX, WindowAEndY, WindowBStartX, WindowBStartY, WindowBEndX, WindowBEndY, Coring, Control), SendTimeout, ResponseTimeout));
            Status = msgRes.Status;
            if (msgRes.Status == FI_STATE.Ok)
            {
                Status = msgRes.Status;
                base.WriteFpgaGroup();
            }
        }        
    }    
}
