using System;
using System.ComponentModel;
using static Brimeto.TJ.Common.FiWrapper.Common.FIWrapperExtensions;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Base class for FPGA bank group proxies
    /// </summary>
    public abstract class FpgaBankGroupProxy
    {
        #region public properties

        /// <summary>
        /// Fpgas the read complete.
        /// </summary>
        public event EventHandler<EventArgs> OnFpgaGroupRead;


        /// <summary>
        /// ReadOnly and Browsable(false) are designer hints only; code can still change this
        /// timeout, and every request of the proxy uses it.
        /// </summary>
        [ReadOnly(true), Browsable(false)]
        public uint SendTimeout { get; set; } = 1000;

        /// <summary>
        /// Hidden from property grids, but still settable from code and passed on each ReqRes.
        /// </summary>
        [Browsable(false)]
        public uint ResponseTimeout { get; set; } = 5000;
        #endregion public properties

        #region protected properties

        /// <summary>
        /// Gets or sets the member holding a referenc to the Hurricane during its lifetime.
        /// </summary>
        /// <value>THe Hurricane of the proxy.</value>
        protected HurricaneInstrument Hurricane { get; set; }
        #endregion protected properties

        #region constructor
        /// <summary>Initializes a new instance of the <see cref="FpgaBankGroupProxy" /> class
        /// </summary>
        /// <param name="pHurFi">The hur fi.</param>
        /// <exception cref="ArgumentNullException">Hurricane must not be null.</exception>
        public FpgaBankGroupProxy(HurricaneInstrument pHurFi)
        {
            // Assigns before testing, so Hurricane is set only on a non-null instance. The string
            // goes in as the parameter name, not the message.
            if ((Hurricane = pHurFi) == null)
                throw new ArgumentNullException("Hurricane must not be null.");
        }
        #endregion constructor

        #region public methods

        /// <summary>
        /// Reads the FPGA group.
        /// </summary>
        public virtual void ReadFpgaGroup() => OnFpgaGroupRead?.Invoke(this, new EventArgs());

        /// <summary>
        /// Writes the FPGA group.
        /// </summary>
        public virtual void WriteFpgaGroup() { }
        #endregion public methods
    }

    /// <summary>
    /// Represents a proxy for autowhitebalanceRODATA
    /// <pre>
    /// Commands:
    /// 
    /// Read Autowhite Balance RO Data
    /// GET.F/140
    /// camera.GetFpgaAutoWhiteBalanceRoData.F
    /// GetAsicfpgaAutowhitebalancerodata
    /// FGetAsicfpgaAutowhitebalancerodata_Req
    /// </pre>
    /// </summary>
    public class FAsicfpgaAutowhitebalanceRODataProxy : FpgaBankGroupProxy
    {
        #region properties
        /// <summary>
        /// Gets the status of the last communication: <see cref="Common.FiWrapper.Common.FI_STATE" />
        /// </summary>
        /// <value>status of communication</value>
        [ReadOnly(true)]
        public Common.FiWrapper.Common.FI_STATE Status { get; set; }

        /// <summary>
        /// Address: 0x78 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the win1 sum r.</value>
        [ReadOnly(true), Description("Address: 0x78 -- unsigned 16 bit: real value divided by 32")]
        public ushort Win1SumR { get; set; }

        /// <summary>
        /// Address: 0x7a -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the win1 sum g.</value>
        [ReadOnly(true), Description("Address: 0x7a -- unsigned 16 bit: real value divided by 32")]
        public ushort Win1SumG { get; set; }

        /// <summary>
        /// Address: 0x7c -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the win1 sum b.</value>
        [ReadOnly(true), Description("Address: 0x7c -- unsigned 16 bit: real value divided by 32")]
        public ushort Win1SumB { get; set; }

        /// <summary>
        /// Address: 0x7e -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the win2 sum r.</value>
        [ReadOnly(true), Description("Address: 0x7e -- unsigned 16 bit: real value divided by 32")]
        public ushort Win2SumR { get; set; }

        /// <summary>
        /// Address: 0x81 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the win2 sum g.</value>
        [ReadOnly(true), Description("Address: 0x81 -- unsigned 16 bit: real value divided by 32")]
        public ushort Win2SumG { get; set; }

        /// <summary>
        /// Address: 0x83 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the win2 sum b.</value>
        [ReadOnly(true), Description("Address: 0x83 -- unsigned 16 bit: real value divided by 32")]
        public ushort Win2SumB { get; set; }

        /// <summary>
        /// Address: 0x85 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the win3 sum r.</value>
        [ReadOnly(true), Description("Address: 0x85 -- unsigned 16 bit: real value divided by 32")]
        public ushort Win3SumR { get; set; }

        /// <summary>
        /// Address: 0x87 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the win3 sum g.</value>
        [ReadOnly(true), Description("Address: 0x87 -- unsigned 16 bit: real value divided by 32")]
        public ushort Win3SumG { get; set; }

        /// <summary>
        /// Address: 0x89 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the win3 sum b.</value>
        [ReadOnly(true), Description("Address: 0x89 -- unsigned 16 bit: real value divided by 32")]
        public ushort Win3SumB { get; set; }
        #endregion properties

        /// <summary>
        /// Initializes a new instance of the <see cref="FAsicfpgaAutowhitebalanceRODataProxy"/> class.
        /// </summary>
        /// <param name="pHurFi">The p hur fi.</param>
        public FAsicfpgaAutowhitebalanceRODataProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// Reads the FPGA group.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            // Properties change only on an OK status. On any other status they keep their previous
            // values, except Status, and no read event fires.
            THFiWrapper.IM.FGetAsicfpgaAutowhitebalancerodata_Res res = new THFiWrapper.IM.FGetAsicfpgaAutowhitebalancerodata_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FGetAsicfpgaAutowhitebalancerodata_Req(), SendTimeout, ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                // The sums are copied raw. The hardware value is these numbers times 32, so a
                // stored 100 stands for 3200.
                Win1SumR = res.Win1SumR;
                Win1SumG = res.Win1SumG;
                Win1SumB = res.Win1SumB;
                Win2SumR = res.Win2SumR;
                Win2SumG = res.Win2SumG;
                Win2SumB = res.Win2SumB;
                Win3SumR = res.Win3SumR;
                Win3SumG = res.Win3SumG;
                Win3SumB = res.Win3SumB;
                // Raises OnFpgaGroupRead, and only after every field is copied, so handlers see a
                // consistent set.
                base.ReadFpgaGroup();
            }
        }
    }

    /// <summary>
    /// Represents a proxy for FAsicfpgaAutowhitebalanceProxy
    /// <pre>
    /// Commands:
    /// 
    /// Get Autowhite Balance
    /// GET.F/14
    /// hurricane.GetFpgaAutoWhiteBalance.F
    /// GetAsicfpgaAutowhitebalance
    /// FGetAsicfpgaAutowhitebalance_Req
    /// 
    /// Set Autowhite Balance
    /// SET.F/15
    /// hurricane.SetFpgaAutoWhiteBalance.F
    /// SetAsicfpgaAutowhitebalance
    /// FSetAsicfpgaAutowhitebalance_Req
    /// </pre>
    /// </summary>
    public class FAsicfpgaAutowhitebalanceProxy : FpgaBankGroupProxy
    {
        #region properties
        /// <summary>
        /// Gets the status of the last communication: <see cref="Common.FiWrapper.Common.FI_STATE" />
        /// </summary>
        /// <value>status of communication</value>
        [ReadOnly(true)]
        public Common.FiWrapper.Common.FI_STATE Status { get; set; }

        /// <summary>
        /// Address: 0x10 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window1 start x.</value>
        [Description("Address: 0x10 -- unsigned 16 bit: real value divided by 32")]
        public byte Window1StartX { get; set; }

        /// <summary>
        /// Address: 0x11 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window1 start y.</value>
        [Description("Address: 0x11 -- unsigned 16 bit: real value divided by 32")]
        public byte Window1StartY { get; set; }

        /// <summary>
        /// Address: 0x12 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window1 end x.</value>
        [Description("Address: 0x12 -- unsigned 16 bit: real value divided by 32")]
        public byte Window1EndX { get; set; }

        /// <summary>
        /// Address: 0x13 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window1 end y.</value>
        [Description("Address: 0x13 -- unsigned 16 bit: real value divided by 32")]
        public byte Window1EndY { get; set; }

        /// <summary>
        /// Address: 0x70 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window2 start x.</value>
        [Description("Address: 0x70 -- unsigned 16 bit: real value divided by 32")]
        public byte Window2StartX { get; set; }

        /// <summary>
        /// Address: 0x71 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window2 start y.</value>
        [Description("Address: 0x71 -- unsigned 16 bit: real value divided by 32")]
        public byte Window2StartY { get; set; }

        /// <summary>
        /// Address: 0x72 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window2 end x.</value>
        [Description("Address: 0x72 -- unsigned 16 bit: real value divided by 32")]
        public byte Window2EndX { get; set; }

        /// <summary>
        /// Address: 0x73 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window2 end y.</value>
        [Description("Address: 0x73 -- unsigned 16 bit: real value divided by 32")]
        public byte Window2EndY { get; set; }

        /// <summary>
        /// Address: 0x74 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window3 start x.</value>
        [Description("Address: 0x74 -- unsigned 16 bit: real value divided by 32")]
        public byte Window3StartX { get; set; }

        /// <summary>
        /// Address: 0x75 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window3 start y.</value>
        [Description("Address: 0x75 -- unsigned 16 bit: real value divided by 32")]
        public byte Window3StartY { get; set; }

        /// <summary>
        /// Address: 0x76 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window3 end x.</value>
        [Description("Address: 0x76 -- unsigned 16 bit: real value divided by 32")]
        public byte Window3EndX { get; set; }

        /// <summary>
        /// Address: 0x77 -- unsigned 16 bit: real value divided by 32
        /// </summary>
        /// <value>The value of the window3 end y.</value>
        [Description("Address: 0x77 -- unsigned 16 bit: real value divided by 32")]
        public byte Window3EndY { get; set; }
        #endregion properties

        /// <summary>
        /// Initializes a new instance of the <see cref="FAsicfpgaAutowhitebalanceProxy"/> class.
        /// </summary>
        /// <param name="pHurFi">The p hur fi.</param>
        public FAsicfpgaAutowhitebalanceProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// Reads the FPGA group.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            // On a non-OK response nothing but Status is updated and OnFpgaGroupRead is not raised.
            THFiWrapper.IM.FGetAsicfpgaAutowhitebalance_Res res = new THFiWrapper.IM.FGetAsicfpgaAutowhitebalance_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FGetAsicfpgaAutowhitebalance_Req(), SendTimeout, ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                // The window coordinates are held as bytes, though the register notes call them
                // 16-bit.
                Window1StartX = res.Window1StartX;
                Window1StartY = res.Window1StartY;
                Window1EndX = res.Window1EndX;
                Window1EndY = res.Window1EndY;
                Window2StartX = res.Window2StartX;
                Window2StartY = res.Window2StartY;
                Window2EndX = res.Window2EndX;
                Window2EndY = res.Window2EndY;
                Window3StartX = res.Window3StartX;
                Window3StartY = res.Window3StartY;
                Window3EndX = res.Window3EndX;
                Window3EndY = res.Window3EndY;
                base.ReadFpgaGroup();
            }
        }

        /// <summary>
        /// Writes the FPGA group.
        /// </summary>
        public override void WriteFpgaGroup()
        {
            // Sends all twelve window coordinates in one request from the current property values,
            // so read or set every field before writing.
            THFiWrapper.IM.FSetAsicfpgaAutowhitebalance_Res res = new THFiWrapper.IM.FSetAsicfpgaAutowhitebalance_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FSetAsicfpgaAutowhitebalance_Req(this.Window1StartX, this.Window1StartY, this.Window1EndX, this.Window1EndY, this.Window2StartX, this.Window2StartY, this.Window2EndX, this.Window2EndY, this.Window3StartX, this.Window3StartY, this.Window3EndX, this.Window3EndY), this.SendTimeout, this.ResponseTimeout));
            // Status records the result of every write.
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                base.WriteFpgaGroup();
            }
        }
    }

    /// <summary>
    /// Represents a proxy for asicfpgaTiming
    /// <pre>
    /// Commands:
    /// 
    /// Get Timing
    /// GET.F/16
    /// hurricane.GetFpgaTiming.F
    /// GetAsicfpgaTiming
    /// FGetAsicfpgaTiming_Req
    /// 
    /// Set Timing
    /// SET.F/17
    /// hurricane.SetFpgaTiming.F
    /// SetAsicfpgaTiming
    /// FSetAsicfpgaTiming_Req
    /// </pre>
    /// </summary>
    public class FAsicfpgaTimingProxy : FpgaBankGroupProxy
    {
        #region properties
        /// <summary>
        /// Gets the status of the last communication: <see cref="Common.FiWrapper.Common.FI_STATE" />
        /// </summary>
        /// <value>status of communication</value>
        [ReadOnly(true)]
        public Common.FiWrapper.Common.FI_STATE Status { get; set; }

        /// <summary>
        /// Address: 0x0A -- sync-mode = 3 (sync in for sensor without hsync during vertical blanking)
        /// </summary>
        /// <value>The value of the control.</value>
        [Description("Address: 0x0A -- sync-mode = 3 (sync in for sensor without hsync during vertical blanking)")]
        public byte Control { get; set; }

        /// <summary>
        /// Address: 0x1B -- bit0: no low level signal over the one out_hsync period
        /// </summary>
        /// <value>The value of the fH blk line on.</value>
        [Description("Address: 0x1B -- bit0: no low level signal over the one out_hsync period")]
        public byte FHBlkLineOn { get; set; }

        /// <summary>
        /// Address: [0x0B,0x0C] -- 16bit unsigned: MSBY on lower address
        /// </summary>
        /// <value>The value of the total hpixels.</value>
        [Description("Address: [0x0B,0x0C] -- 16bit unsigned: MSBY on lower address")]
        public ushort TotalHpixels { get; set; }

        /// <summary>
        /// Address: [0x0D,0x0E] -- 16bit unsigned
        /// </summary>
        /// <value>The value of the total vlines.</value>
        [Description("Address: [0x0D,0x0E] -- 16bit unsigned")]
        public ushort TotalVlines { get; set; }

        /// <summary>
        /// Address: [0x0F,0x10] -- 16bit unsigned: start pixel after rising edge of l-valid (hsync_in)
        /// </summary>
        /// <value>The value of the act start pixel.</value>
        [Description("Address: [0x0F,0x10] -- 16bit unsigned: start pixel after rising edge of l-valid (hsync_in)")]
        public ushort ActStartPixel { get; set; }

        /// <summary>
        /// Address: [0x11,0x12] -- 16bit unsigned: number of active pixels per line
        /// </summary>
        /// <value>The value of the act pixel width.</value>
        [Description("Address: [0x11,0x12] -- 16bit unsigned: number of active pixels per line")]
        public ushort ActPixelWidth { get; set; }

        /// <summary>
        /// Address: [0x13,0x14] -- 16bit unsigned: start line after rising edge of f-valid (vsync_in)
        /// </summary>
        /// <value>The value of the act start line.</value>
        [Description("Address: [0x13,0x14] -- 16bit unsigned: start line after rising edge of f-valid (vsync_in)")]
        public ushort ActStartLine { get; set; }

        /// <summary>
        /// Address: [0x15,0x16] -- 16bit unsigned: number of active lines
        /// </summary>
        /// <value>The value of the act line height.</value>
        [Description("Address: [0x15,0x16] -- 16bit unsigned: number of active lines")]
        public ushort ActLineHeight { get; set; }

        /// <summary>
        /// Address: [0x17,0x18] -- 16bit unsigned: out_hsync_start pixel
        /// </summary>
        /// <value>The value of the fact start pixel.</value>
        [Description("Address: [0x17,0x18] -- 16bit unsigned: out_hsync_start pixel")]
        public ushort FactStartPixel { get; set; }

        /// <summary>
        /// Address: [0x19,0x1A] -- 16bit unsigned: out_hsync pixels width
        /// </summary>
        /// <value>The value of the fact pixel width.</value>
        [Description("Address: [0x19,0x1A] -- 16bit unsigned: out_hsync pixels width")]
        public ushort FactPixelWidth { get; set; }

        /// <summary>
        /// Address: [0x1C,0x1D] -- 16bit unsigned:
        /// </summary>
        /// <value>The value of the fact start line.</value>
        [Description("Address: [0x1C,0x1D] -- 16bit unsigned:")]
        public ushort FactStartLine { get; set; }

        /// <summary>
        /// Address: [0x1E,0x1F] -- 16bit unsigned
        /// </summary>
        /// <value>The value of the fact line height.</value>
        [Description("Address: [0x1E,0x1F] -- 16bit unsigned")]
        public ushort FactLineHeight { get; set; }

        /// <summary>
        /// Address: [0x01,0x00] -- 16bit unsigned: MSBY on higher address
        /// </summary>
        /// <value>The value of the out vsync start.</value>
        [Description("Address: [0x01,0x00] -- 16bit unsigned: MSBY on higher address")]
        public ushort OutHsyncStart { get; set; }

        /// <summary>
        /// Address: [0x03,0x02] -- 16bit unsigned: MSBY on higher address!!!
        /// </summary>
        /// <value>The value of the out hsync len.</value>
        [Description("Address: [0x03,0x02] -- 16bit unsigned: MSBY on higher address!!!")]
        public ushort OutHsyncLen { get; set; }
        #endregion properties

        /// <summary>
        /// Initializes a new instance of the <see cref="FAsicfpgaTimingProxy"/> class.
        /// </summary>
        /// <param name="pHurFi">The p hur fi.</param>
        public FAsicfpgaTimingProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// Reads the FPGA group.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            // Every timing field is updated only on an OK response; otherwise all keep their old
            // values.
            THFiWrapper.IM.FGetAsicfpgaTiming_Res res = new THFiWrapper.IM.FGetAsicfpgaTiming_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FGetAsicfpgaTiming_Req(), SendTimeout, ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                Control = res.Control;
                FHBlkLineOn = res.FHBlkLineOn;
                // Any byte-order notes in the register descriptions are not applied here; values
                // come already assembled from the response.
                TotalHpixels = res.TotalHpixels;
                TotalVlines = res.TotalVlines;
                ActStartPixel = res.ActStartPixel;
                ActPixelWidth = res.ActPixelWidth;
                ActStartLine = res.ActStartLine;
                ActLineHeight = res.ActLineHeight;
                FactStartPixel = res.FactStartPixel;
                FactPixelWidth = res.FactPixelWidth;
                FactStartLine = res.FactStartLine;
                FactLineHeight = res.FactLineHeight;
                OutHsyncStart = res.OutHsyncStart;
                OutHsyncLen = res.OutHsyncLen;
                base.ReadFpgaGroup();
            }
        }

        /// <summary>
        /// Writes the FPGA group.
        /// </summary>
        public override void WriteFpgaGroup()
        {
            // Writes the whole timing group at once. The argument order must match the request
            // constructor, which takes fourteen values of mixed byte and ushort type.
            THFiWrapper.IM.FSetAsicfpgaTiming_Res res = new THFiWrapper.IM.FSetAsicfpgaTiming_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FSetAsicfpgaTiming_Req(this.Control, this.FHBlkLineOn, this.TotalHpixels, this.TotalVlines, this.ActStartPixel, this.ActPixelWidth, this.ActStartLine, this.ActLineHeight, this.FactStartPixel, this.FactPixelWidth, this.FactStartLine, this.FactLineHeight, this.OutHsyncStart, this.OutHsyncLen), this.SendTimeout, this.ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                base.WriteFpgaGroup();
            }
        }
    }

    /// <summary>
    /// Represents a proxy for TEstpattern
    /// <pre>
    /// Commands:
    /// 
    /// Get Testpattern
    /// GET.F/16
    /// hurricane.GetFpgaTimpattern.F
    /// GetAsicfpgaTestpattern
    /// FGetAsicfpgaTestpattern_Req
    /// 
    /// Set Testpattern
    /// SET.F/17
    /// hurricane.SetFpgaTimpattern.F
    /// SetAsicfpgaTestpattern
    /// FSetAsicfpgaTestpattern_Req
    /// </pre>
    /// </summary>
    public class FAsicfpgaTestpatternProxy : FpgaBankGroupProxy
    {
        #region properties
        /// <summary>
        /// Gets the status of the last communication: <see cref="Common.FiWrapper.Common.FI_STATE" />
        /// </summary>
        /// <value>status of communication</value>
        [ReadOnly(true)]
        public Common.FiWrapper.Common.FI_STATE Status { get; set; }

        /// <summary>
        /// Address: 0x10 -- bit2..0:= 0: normal
        /// </summary>
        /// <value>The value of the test pattern.</value>
        [Description("Address: 0x10 -- bit2..0:= 0: normal")]
        public byte TestPattern { get; set; }

        /// <summary>
        /// Address: [0x11,0x12] -- 16bit unsigned:
        /// </summary>
        /// <value>The value of the TPG hsize.</value>
        [Description("Address: [0x11,0x12] -- 16bit unsigned:")]
        public ushort TPGHsize { get; set; }
        #endregion properties

        /// <summary>
        /// Initializes a new instance of the <see cref="FAsicfpgaTestpatternProxy"/> class.
        /// </summary>
        /// <param name="pHurFi">The p hur fi.</param>
        public FAsicfpgaTestpatternProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// Reads the FPGA group.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            // Both fields update only on an OK response.
            THFiWrapper.IM.FGetAsicfpgaTestpattern_Res res = new THFiWrapper.IM.FGetAsicfpgaTestpattern_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FGetAsicfpgaTestpattern_Req(), SendTimeout, ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                TestPattern = res.TestPattern;
                TPGHsize = res.TPGHsize;
                base.ReadFpgaGroup();
            }
        }

        /// <summary>
        /// Writes the FPGA group.
        /// </summary>
        public override void WriteFpgaGroup()
        {
            // Sends the current TestPattern and TPGHsize together.
            THFiWrapper.IM.FSetAsicfpgaTestpattern_Res res = new THFiWrapper.IM.FSetAsicfpgaTestpattern_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FSetAsicfpgaTestpattern_Req(this.TestPattern, this.TPGHsize), this.SendTimeout, this.ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                base.WriteFpgaGroup();
            }
        }
    }

    /// <summary>
    /// Represents a proxy for Clamp
    /// <pre>
    /// Commands:
    /// 
    /// Get Clamp
    /// GET.F/18
    /// hurricane.GetFpgaClamp.F
    /// GetAsicfpgaClamp
    /// FGetAsicfpgaClamp_Req
    /// 
    /// Set Clamp
    /// SET.F/19
    /// hurricane.SetFpgaClamp.F
    /// SetAsicfpgaClamp
    /// FSetAsicfpgaClamp_Req
    /// </pre>
    /// </summary>
    public class FAsicfpgaClampProxy : FpgaBankGroupProxy
    {
        #region properties
        /// <summary>
        /// Gets the status of the last communication: <see cref="Common.FiWrapper.Common.FI_STATE" />
        /// </summary>
        /// <value>status of communication</value>
        [ReadOnly(true)]
        public Common.FiWrapper.Common.FI_STATE Status { get; set; }

        /// <summary>
        /// Address: [0x13,0x14] -- 16bit unsigned:
        /// </summary>
        /// <value>The value of the clamp red.</value>
        [Description("Address: [0x13,0x14] -- 16bit unsigned:")]
        public ushort ClampR { get; set; }

        /// <summary>
        /// Address: [0x15,0x16] -- 16bit unsigned:
        /// </summary>
        /// <value>The value of the clamp green red.</value>
        [Description("Address: [0x15,0x16] -- 16bit unsigned:")]
        public ushort ClampGr { get; set; }

        /// <summary>
        /// Address: [0x17,0x18] -- 16bit unsigned:
        /// </summary>
        /// <value>The value of the clamp green blue.</value>
        [Description("Address: [0x17,0x18] -- 16bit unsigned:")]
        public ushort ClampGb { get; set; }

        /// <summary>
        /// Address: [0x19,0x1A] -- 16bit unsigned:
        /// </summary>
        /// <value> The value of the clamp blue..</value>
        [Description("Address: [0x19,0x1A] -- 16bit unsigned:")]
        public ushort ClampB { get; set; }
        #endregion properties

        /// <summary>
        /// Initializes a new instance of the <see cref="FAsicfpgaClampProxy"/> class.
        /// </summary>
        /// <param name="pHurFi">The p hur fi.</param>
        public FAsicfpgaClampProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// Reads the FPGA group.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            // The four clamp values update only on an OK response.
            THFiWrapper.IM.FGetAsicfpgaClamp_Res res = new THFiWrapper.IM.FGetAsicfpgaClamp_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FGetAsicfpgaClamp_Req(), SendTimeout, ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                ClampR = res.ClampR;
                ClampGr = res.ClampGr;
                ClampGb = res.ClampGb;
                ClampB = res.ClampB;
                base.ReadFpgaGroup();
            }
        }

        /// <summary>
        /// Writes the FPGA group.
        /// </summary>
        public override void WriteFpgaGroup()
        {
            // Argument order R, Gr, Gb, B must match the request constructor.
            THFiWrapper.IM.FSetAsicfpgaClamp_Res res = new THFiWrapper.IM.FSetAsicfpgaClamp_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FSetAsicfpgaClamp_Req(this.ClampR, this.ClampGr, this.ClampGb, this.ClampB), this.SendTimeout, this.ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                base.WriteFpgaGroup();
            }
        }
    }

    /// <summary>
    /// Represents a proxy for Blacksummation
    /// <pre>
    /// Commands:
    /// 
    /// Get Blacksummation
    /// GET.F/4E - Read Black Summation Config
    /// GET.F/4F - Read Black Summation RO Data
    /// camera.GetFpgaBlackSummation.F
    /// GetAsicfpgaBlacksummation
    /// FGetAsicfpgaBlacksummation_Req
    /// FGetAsicfpgaBlacksummationrodata_Req
    /// 
    /// Set Blacksummation
    /// SET.F/4E - Set Black Summation Config
    /// camera.SetFpgaBlackSummation.F
    /// SetAsicfpgaBlacksummation
    /// FSetAsicfpgaBlacksummation_Req
    /// </pre>
    /// </summary>
    public class FAsicfpgaBlacksummationProxy : FpgaBankGroupProxy
    {
        #region properties
        /// <summary>
        /// Gets the status of the last communication: <see cref="Common.FiWrapper.Common.FI_STATE" />
        /// </summary>
        /// <value>status of communication</value>
        [ReadOnly(true)]
        public Common.FiWrapper.Common.FI_STATE Status { get; set; }

        /// <summary>
        /// Address: [0x30,0x31] -- 16bit unsigned:
        /// </summary>
        /// <value>The value of the win start x.</value>
        [Description("Address: [0x30,0x31] -- 16bit unsigned:")]
        public ushort WinStartX { get; set; }

        /// <summary>
        /// Address: [0x32,0x33] -- 16bit unsigned:
        /// </summary>
        /// <value>The value of the win start y.</value>
        [Description("Address: [0x32,0x33] -- 16bit unsigned:")]
        public ushort WinStartY { get; set; }

        /// <summary>
        /// Address: 0x34 -- bit7:4
        /// </summary>
        /// <value>The value of the black cols.</value>
        [Description("Address: 0x34 -- bit7:4")]
        public byte BlackCols { get; set; }

        /// <summary>
        /// Address: 0x34 -- bit3:0
        /// </summary>
        /// <value>The value of the black rows.</value>
        [Description("Address: 0x34 -- bit3:0")]
        public byte BlackRows { get; set; }

        /// <summary>
        /// Gets the status of the last communication: <see cref="Common.FiWrapper.Common.FI_STATE" />
        /// </summary>
        /// <value>status of communication</value>
        [ReadOnly(true)]
        public Common.FiWrapper.Common.FI_STATE StatusRO { get; set; }

        /// <summary>
        /// Address: [0x35,0x36] -- read only
        /// </summary>
        /// <value>The value of black average red.</value>
        [ReadOnly(true), Description("Address: [0x35,0x36] -- read only")]
        public ushort BlackAverageR { get; set; }

        /// <summary>
        /// Address: [0x37,0x38] --
        /// </summary>
        /// <value>The value of black average gr.</value>
        [ReadOnly(true), Description("Address: [0x37,0x38] --")]
        public ushort BlackAverageGr { get; set; }

        /// <summary>
        /// Address: [0x39,0x3A] --
        /// </summary>
        /// <value>The value of black average gb.</value>
        [ReadOnly(true), Description("Address: [0x39,0x3A] --")]
        public ushort BlackAverageGb { get; set; }

        /// <summary>
        /// Address: [0x3B,0x3C] --
        /// </summary>
        /// <value>The value of black average b.</value>
        [ReadOnly(true), Description("Address: [0x3B,0x3C] --")]
        public ushort BlackAverageB { get; set; }
        #endregion properties

        /// <summary>
        /// Initializes a new instance of the <see cref="FAsicfpgaBlacksummationProxy"/> class.
        /// </summary>
        /// <param name="pHurFi">The p hur fi.</param>
        public FAsicfpgaBlacksummationProxy(HurricaneInstrument pHurFi) : base(pHurFi) { }

        /// <summary>
        /// Reads the FPGA group.
        /// </summary>
        public override void ReadFpgaGroup()
        {
            // The configuration and the read-only averages are two separate requests, so one can
            // succeed while the other fails.
            THFiWrapper.IM.FGetAsicfpgaBlacksummation_Res res = new THFiWrapper.IM.FGetAsicfpgaBlacksummation_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FGetAsicfpgaBlacksummation_Req(), SendTimeout, ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                WinStartX = res.WinStartX;
                WinStartY = res.WinStartY;
                BlackCols = res.BlackCols;
                BlackRows = res.BlackRows;
            }
            // Runs even when the first request failed. StatusRO tracks this request apart from
            // Status.
            THFiWrapper.IM.FGetAsicfpgaBlacksummationrodata_Res resro = new THFiWrapper.IM.FGetAsicfpgaBlacksummationrodata_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FGetAsicfpgaBlacksummationrodata_Req(), SendTimeout, ResponseTimeout));
            StatusRO = resro.Status;
            if (resro.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                // The averages change only on an OK response.
                StatusRO = resro.Status;
                BlackAverageR = resro.BlackAverageR;
                BlackAverageGr = resro.BlackAverageGr;
                BlackAverageGb = resro.BlackAverageGb;
                BlackAverageB = resro.BlackAverageB;
            }
            // OnFpgaGroupRead fires after the averages are fetched, when the configuration read
            // succeeded.
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
                base.ReadFpgaGroup();
        }

        /// <summary>
        /// Writes the FPGA group.
        /// </summary>
        public override void WriteFpgaGroup()
        {
            // BlackCols and BlackRows share one register as high and low nibble, so each should
            // stay within 0 to 15. This write sends only the configuration; the averages are
            // read-only.
            THFiWrapper.IM.FSetAsicfpgaBlacksummation_Res res = new THFiWrapper.IM.FSetAsicfpgaBlacksummation_Res(Hurricane.FIIM.ReqRes(new THFiWrapper.IM.FSetAsicfpgaBlacksummation_Req(this.WinStartX, this.WinStartY, this.BlackCols, this.BlackRows), SendTimeout, ResponseTimeout));
            Status = res.Status;
            if (res.Status == Common.FiWrapper.Common.FI_STATE.OK)
            {
                Status = res.Status;
                base.WriteFpgaGroup();
            }
        }

    }
}
