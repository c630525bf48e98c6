/*
 * Drives an instrument's collimator camera and its MEMS_B sensor-calibration store through
 * synchronous request/response calls over the instrument's FIWrapper channel. Each command builds
 * a request and sends it through Instrument.FIIM, cast to FIWrapper. It then wraps the reply and
 * throws when the status is not the one that command accepts. Successful calls copy results into
 * properties that raise change notifications. Device-initiated messages arrive through the
 * OnUnexpectedEvent handler hooked up in the constructor. Search-spot completion signals
 * SearchSpotCompletedEvent, and frame lines requested by ReadFrame are assembled into a shared
 * buffer until OnCollimatorImageReceived fires, after which ConvertRawColliImage2Bitmap can render
 * the frame.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class Collimator : InstrumentComponent
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);



        /// <summary>
        /// Carries a finished frame; Frame is the component's own assembly buffer, not a copy, so a
        /// later frame's lines overwrite it.
        /// </summary>
        public class OnCollimatorImageReceivedArgs : EventArgs
        {
            public int FrameSize { get; set; }
            public byte[] Frame { get; set; }
        }
        /// <summary>
        /// Raised from OnUnexpectedEvent when the last line of a frame has been copied into the
        /// buffer.
        /// </summary>
        public event EventHandler<OnCollimatorImageReceivedArgs> OnCollimatorImageReceived;

        public class CollimatorException : CommunicationException
        {
            /// <summary>
            /// evt_status defaults to OK for failures that involve no completion event;
            /// DefectivePixel passes both the response and the event status.
            /// </summary>
            public CollimatorException(string msg, FI_STATE res_status, FI_STATE evt_status = FI_STATE.FI_STATE_ERROR_OK)
                : base(msg, res_status, evt_status)
            { }
        }



        #region settings

        /// <summary>
        /// Cached value reported before the first successful SetMode; nothing here reads it back
        /// from the device.
        /// </summary>
        F_COLLI_SET_MODE_PARAM0 mMode = F_COLLI_SET_MODE_PARAM0.EXP_MODE;

        [Category("Settings")]
        public F_COLLI_SET_MODE_PARAM0 Mode
        {
            get => mMode;
            // Only a real change raises PropertyChanged, so repeating SetMode with identical
            // values notifies nothing; the other cached properties follow the same pattern.
            set
            {
                if (mMode != value)
                {
                    mMode = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        byte mAverage;


        [Category("Settings")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public byte Average
        {
            get => mAverage;
            set
            {
                if (mAverage != value)
                {
                    mAverage = value;
                    OnPropertyChanged("Average");
                }
            }
        }

        ushort mExposureTime;

        [Category("Settings")]
        [RefreshProperties(RefreshProperties.All)]
        public ushort ExposureTime
        {
            get => mExposureTime;
            set
            {
                if (mExposureTime != value)
                {
                    mExposureTime = value;
                    OnPropertyChanged("ExposureTime");
                }
            }
        }
        #endregion

        #region measure params
        EV_COLLI_MEASURE_MEASURESTATUS mMeasureStatus;

        [Category("Measure")]
        [RefreshProperties(RefreshProperties.All)]
        [ReadOnly(true)]
        public EV_COLLI_MEASURE_MEASURESTATUS MeasureStatus
        {
            get => mMeasureStatus;
            set
            {
                if (mMeasureStatus != value)
                {
                    mMeasureStatus = value;
                    OnPropertyChanged("MeasureStatus");
                }
            }
        }

        Tuple<int, int> mMeasuredPosition;

        [Category("Measure")]
        [RefreshProperties(RefreshProperties.All)]
        [ReadOnly(true)]
        public Tuple<int, int> MeasuredPosition
        {
            get => mMeasuredPosition;
            // Unlike the other setters this one notifies on every assignment, and Measure assigns
            // a fresh Tuple each time anyway.
            set
            {
                mMeasuredPosition = value;
                OnPropertyChanged("MeasuredPosition");
            }
        }

        #endregion

        #region search spot (convergence measurement

        /// <summary>
        /// Starts at 255 and is replaced only by a search-spot completion event handled in
        /// OnUnexpectedEvent.
        /// </summary>
        byte mSpotADMax = 255;

        [Category("Search spot")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.All)]
        public byte SpotADMax { get => mSpotADMax; private set
            {
                if (mSpotADMax != value)
                {
                    mSpotADMax = value;
                    OnPropertyChanged("SpotADMax");
                }
            }
        }


        #endregion



        #region read frame

        byte[] mFrameBuffer;
        /// <summary>
        /// Lazily sized to mFrameSize squared; a size change discards the old contents, e.g.
        /// switching from 240 to 480 allocates 230400 bytes in place of 57600, and a size of 0
        /// yields an empty array.
        /// </summary>
        private byte[] FrameBuffer
        {
            get
            {
                if (mFrameBuffer == null || mFrameBuffer.Length != mFrameSize * mFrameSize)
                    mFrameBuffer = new byte[mFrameSize * mFrameSize];
                return mFrameBuffer;
            }
        }
        #endregion


        byte mADMax = 0;

        [Category("Measure")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.All)]
        public byte ADMax
        {
            get => mADMax;
            private set
            {
                if (mADMax != value)
                {
                    mADMax = value;
                    OnPropertyChanged("ADMax");
                }
            }
        }


        byte mMaxMin;

        [Category("Measure")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.All)]
        public byte MaxMin
        {
            get => mMaxMin;
            private set
            {
                if (mMaxMin != value)
                {
                    mMaxMin = value;
                    OnPropertyChanged("MaxMin");
                }
            }
        }


        byte mDiameter;

        [Category("Measure")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.All)]
        public byte Diameter
        {
            get => mDiameter;
            private set
            {
                if (mDiameter != value)
                {
                    mDiameter = value;
                    OnPropertyChanged("Diameter");
                }
            }
        }

        byte mDeltaSpot;

        [Category("Measure")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.All)]
        public byte DeltaSpot
        {
            get => mDeltaSpot;
            private set
            {
                if (mDeltaSpot != value)
                {
                    mDeltaSpot = value;
                    OnPropertyChanged("DeltaSpot");
                }
            }
        }

        /// <summary>
        /// Set by the search-spot completion event; as an AutoResetEvent it releases one waiter and
        /// resets, and a Set with no waiter stays signalled until the next wait.
        /// </summary>
        public AutoResetEvent SearchSpotCompletedEvent = new AutoResetEvent(false);
        #region ctor

        /// <summary>
        /// Shared between ReadFrame, which sets it from the requested mode, and the frame-line
        /// branch of OnUnexpectedEvent, which overwrites it with each line's LineLength.
        /// </summary>
        int mFrameSize = 0;

        /// <summary>
        /// Subscribes once to the wrapper's unsolicited-message event; this is the only path by
        /// which frames and search-spot results reach this object.
        /// </summary>
        public Collimator(Instrument instr) : base(instr)
        {
            ((FIWrapper.FIWrapper)(Instrument.FIIM)).OnUnexpectedEvent += new FIWrapper.OnUnexpectedEvent(OnUnexpectedEvent);
        }

        /// <summary>
        /// Dispatches unsolicited messages by FunctID; messages with other IDs are ignored here.
        /// </summary>
        protected virtual void OnUnexpectedEvent(object sender, SNPMasterMCPP.SNPFIMsg EvMsg)
        {
            // Pushes the instrument IP and serial into the log4net thread context so every log
            // line written in this handler carries them; disposing the using blocks pops them
            // again.
            using (Extensions.Log4NetExt.ThreadContextPush("IP", Instrument.IPAddress.ToString()))
            using (Extensions.Log4NetExt.ThreadContextPush("Serial", Instrument.ProductionNumberSerial()))
            {
                // Search-spot and frame messages are processed only when they come from this
                // instrument's own channel; the defective-pixel branch below runs for any sender.
                if (sender == Instrument.FIIM)
                {
                    if (EvMsg.FunctID == FIWrapper.IM_SNP.IM_ID.TIM_EV_COLLI_SEARCH_SPOT_COMPLETED)
                    {
                        var evt = new ColliSearchSpotCompleted_Evt(EvMsg);
                        // The value is stored before Set so that a thread woken by
                        // SearchSpotCompletedEvent already sees the new SpotADMax.
                        SpotADMax = evt.ADMax;
                        SearchSpotCompletedEvent.Set();
                    }
                    else if (EvMsg.FunctID == FIWrapper.IM_SNP.IM_ID.TIM_EV_COLLI_CIS_READFRAME)
                    {
                        var evt = new ColliCisReadFrame_Evt(EvMsg);
                        // mFrameSize is updated before FrameBuffer is read, so the buffer is sized
                        // from the line length the device reports.
                        mFrameSize = evt.LineLength;
                        evt.LineData.CopyTo(FrameBuffer, evt.LineCount * (evt.Fast == T_Status.Status_On ? 240 : 480));
                        if (evt.LineCount + 1 == mFrameSize)
                        {
                            // image complete
                            OnCollimatorImageReceived?.Invoke(this, new OnCollimatorImageReceivedArgs() { Frame = FrameBuffer, FrameSize = mFrameSize });
                        }
                    }
                }
                // Only pixels with a value above zero are logged; the event is decoded again by
                // DefectivePixel when that call waits for it.
                if (EvMsg.FunctID == FIWrapper.IM_SNP.IM_ID.TIM_EV_COLLI_DEFECTIVE_PIXEL_DETECTION_COMPLETED)
                {
                    log.Debug("EV_COLLI_DEFECTIVE_PIXEL_DETECTION_COMPLETED");
                    var evt = new ColliDefectivePixelDetectionCompleted_Evt(EvMsg);
                    foreach (var dp in evt.DefPixel)
                        if (dp.Value > 0) log.Info($"px({dp.Number}) = {dp.Value}");
                }
            }
        }
#endregion


        #region befehle

        /// <summary>
        /// The cached Mode, Average and ExposureTime change only after the device accepts the
        /// request; on a non-OK status the exception leaves them untouched, and the byte exposure
        /// time is widened into the ushort property.
        /// </summary>
        public void SetMode(F_COLLI_SET_MODE_PARAM0 mode, byte average, byte pColliExpTime)
        {
            var res = new FColliSetMode_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FColliSetMode_Req(mode, average, pColliExpTime)));
            if (res.Status != FI_STATE.FI_STATE_ERROR_OK)
                throw new CollimatorException(string.Format(Loca.lize("Could not set collimator mode  {0}/{1}/{2}."), mode, average, pColliExpTime), res.Status);

            log.Info(string.Format(Loca.lize("Collimator mode set to {0}/{1}/{2})"), mode, average, pColliExpTime));
            Mode = mode;
            Average = average;
            ExposureTime = pColliExpTime;
        }

        /// <summary>
        /// Sends the unit without caching it locally; any status other than OK throws.
        /// </summary>
        public void SetUnit(F_COLLI_SET_UNIT_UNIT unit)
        {
            var res = new FColliSetUnit_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FColliSetUnit_Req(unit)));
            if (res.Status != FI_STATE.FI_STATE_ERROR_OK)
                throw new CollimatorException(string.Format(Loca.lize("Could not set collimator unit to {0}."), unit), res.Status);

            log.Info(string.Format(Loca.lize("Collimator unit set to {0}"), unit));

        }

        /// <summary>
        /// The cached ExposureTime is updated only after an OK status, so a failed call keeps the
        /// previous value.
        /// </summary>
        public void SetExposureTime(ushort pColliExposureTime)
        {
            var res = new FColliSetExpTime_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FColliSetExpTime_Req(pColliExposureTime)));
            if (res.Status != FI_STATE.FI_STATE_ERROR_OK)
                throw new CollimatorException(Loca.lize("Could not set collimator exposure time."), res.Status);
            ExposureTime = pColliExposureTime;
            log.Debug($"Collimator exposure time set to {ExposureTime}");
        }


        /// <summary>
        /// Gets the exposure time.
        /// </summary>
        /// <returns>exposure time in milliseconds</returns>
        /// <exception cref="CollimatorException">Could not get collimator exposure time.</exception>
        public ushort GetExposureTime()
        {
            var res = new FColliGetExpTime_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FColliGetExpTime_Req()));
            if (res.Status != FI_STATE.FI_STATE_ERROR_OK)
                throw new CollimatorException(Loca.lize("Could not get collimator exposure time."), res.Status);
            // The assignment both refreshes the cached ExposureTime, with its change notification,
            // and supplies the return value.
            return ExposureTime = res.ExpTime;
        }

        /// <summary>
        /// Sets the fine exposure.
        /// </summary>
        /// <param name="pColliExposureTime">fine exposure time in microseconds (max 65535)</param>
        public void SetFineExposure(ushort pColliExposureTime)
        {
            // Goes through the generic CIS register write, so a failure surfaces with the CIS
            // register message and logs at Info level.
            SetCisRegister(213, pColliExposureTime);
        }

        /// <summary>
        /// Gets the fine exposure.
        /// </summary>
        /// <returns>fine exposure time in microseconds</returns>
        /// <exception cref="CollimatorException">Could not get collimator fine exposure.</exception>
        public ushort GetFineExposure()
        {
            try
            {
                return GetCisRegister(213);
            }
            catch (Collimator.CollimatorException cex)
            {
                // Replaces the register-level message with a fine-exposure one while keeping the
                // device status from ReqResState; the original exception is not attached.
                throw new CollimatorException(Loca.lize("Could not get collimator fine exposure."), cex.ReqResState);
            }
        }

        /// <summary>
        /// Starting is accepted when the immediate status is FI_STATE_ERROR_WRONGPARAM and stopping
        /// when it is OK; the search result itself arrives later through SearchSpotCompletedEvent.
        /// </summary>
        public void SearchSpot(bool start)
        {
            var res = new FColliSearchSpot_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FColliSearchSpot_Req(start ? T_Status.Status_On : T_Status.Status_Off)));
            if (start)
            {
                if (res.Status != FI_STATE.FI_STATE_ERROR_WRONGPARAM)
                    throw new CollimatorException(Loca.lize("Could not start search spot"), res.Status);
                return;
            }
            if (res.Status != FI_STATE.FI_STATE_ERROR_OK)
                throw new CollimatorException(Loca.lize("Could not stop search spot"), res.Status);
        }

        public EV_COLLI_MEASURE_MEASURESTATUS Measure(out int Ux, out int Uy, out byte pADMax, out byte pMaxMin, out byte pDiameter, out byte pDeltaSpot, bool showEventAsMessageLines = false)
        {
            // All outputs are zeroed up front and keep these values unless the measurement is
            // accepted.
            Ux = Uy = 0;
            pDeltaSpot = pDiameter = pMaxMin = pADMax = 0;
            SNPMasterMCPP.SNPFIMsg reqres = null;
            SNPMasterMCPP.SNPFIMsg res = null;
            ((FIWrapper.FIWrapper)(Instrument.FIIM)).ReqResEvtEx(new FColliMeasure_Req(), 1000, 5000, ref reqres, FIWrapper.IM_SNP.IM_ID.TIM_EV_COLLI_MEASURE_COMPLETED, 10000, ref res);

            // ReqResEvtEx fills reqres with the immediate response and res with the
            // TIM_EV_COLLI_MEASURE_COMPLETED message; FI_STATE_ERROR_WRONGPARAM in the immediate
            // response marks acceptance, and only then is the event decoded.
            var res_result = new FColliMeasure_Res(reqres);
            if (res_result.Status == FI_STATE.FI_STATE_ERROR_WRONGPARAM)
            {
                var evt_result = new ColliMeasureCompleted_Evt(res);
                Ux = evt_result.Ux;
                Uy = evt_result.Uy;
                // Each result is written both to its out parameter and to the matching read-only
                // property, so bound views refresh as well.
                MeasuredPosition = new Tuple<int, int>(Ux, Uy);
                pADMax = evt_result.ADMax;
                ADMax = pADMax;
                pMaxMin = evt_result.MaxMin;
                MaxMin = pMaxMin;

                pDiameter = evt_result.Diameter;
                Diameter = pDiameter;
                pDeltaSpot = evt_result.DeltaSpot;
                DeltaSpot = pDeltaSpot;

                // Returns the device's measure status while also caching it in MeasureStatus.
                return MeasureStatus = evt_result.MeasureStatus;
            }
            else
                throw new CollimatorException("Collimator measure failed.", res_result.Status);
        }

        /// <param name="readMode">only 240x240 or 480x480 sizes</param>
        public void ReadFrame(FrameSize readMode, bool pCaptureNewFrame)
        {
            // mFrameSize is set before sending so the buffer size matches the request; the Fast
            // flag is on only for the 240 mode, matching the 240 line width used when lines
            // arrive.
            mFrameSize = (int)readMode;
            var res = new FColliCisReadFrame_Res(((FIWrapper.FIWrapper)this.Instrument.FIIM).ReqRes(new FColliCisReadFrame_Req(readMode == FrameSize.Full_240_240 ? T_Status.Status_On : T_Status.Status_Off, pCaptureNewFrame ? T_Status.Status_On : T_Status.Status_Off)));

            // Acceptance is signalled by FI_STATE_ERROR_WRONGPARAM; the method returns as soon as
            // the request is accepted, and the image is delivered through
            // OnCollimatorImageReceived.
            if (res.Status != FI_STATE.FI_STATE_ERROR_WRONGPARAM)
                throw new CollimatorException(Loca.lize("Read collimator image failed."), res.Status);

        }


        /// <summary>
        /// Reports failure as false instead of throwing; the full response is logged either way.
        /// </summary>
        public bool SetLED(F_COLLI_LED_SOURCE source, ushort current)
        {
            var res = false;
            var packet = new FColliSetLed_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FColliSetLed_Req(source, current)));
            log.Info($"F_COLLI_SET_LED ({source}, {current}) {packet.MsgToString()}");

            res = packet.Status == FI_STATE.FI_STATE_ERROR_OK;

            return res;
        }

        /// <summary>
        /// Returns the LED source and current as one tuple; any status other than OK throws.
        /// </summary>
        public Tuple<F_COLLI_LED_SOURCE, ushort> GetLED()
        {
            var res = new FColliGetLed_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FColliGetLed_Req()));
            if (res.Status != FI_STATE.FI_STATE_ERROR_OK)
                throw new CollimatorException("Could not get Collimator light source and curent.", res.Status);

            return new Tuple<F_COLLI_LED_SOURCE, ushort>(res.Source, res.Current);
        }


        /// <summary>
        /// Three outcomes: WRONGPARAM means a completion event was awaited and its pixel list is
        /// returned if that event reports OK; OK means no event data and null is returned; anything
        /// else throws.
        /// </summary>
        public SColliDefPixel[] DefectivePixel(F_COLLI_DEFECTIVE_PIXEL_DETECTION_OPERATION pOperation)
        {

            SNPMasterMCPP.SNPFIMsg reqres = null;
            SNPMasterMCPP.SNPFIMsg cisres = null;

            ((FIWrapper.FIWrapper)Instrument.FIIM).ReqResEvtEx(new FColliDefectivePixelDetection_Req((UInt32)pOperation), 10000, 20000, ref reqres, FIWrapper.IM_SNP.IM_ID.TIM_EV_COLLI_DEFECTIVE_PIXEL_DETECTION_COMPLETED, 50000, ref cisres);

            var resres = new FColliDefectivePixelDetection_Res(reqres);
            if (resres.Status == FI_STATE.FI_STATE_ERROR_WRONGPARAM)
            {
                var cisresevt = new ColliDefectivePixelDetectionCompleted_Evt(cisres);
                if (cisresevt.Status == FI_STATE.FI_STATE_ERROR_OK)
                    return cisresevt.DefPixel;
                // Both statuses go into the exception, so callers can tell an accepted request
                // whose operation then failed from a rejected request.
                throw new CollimatorException(string.Format(Loca.lize("Defective pixel operation [{0}] failed."), pOperation), resres.Status, cisresevt.Status);
            }
            else
            {
                if (resres.Status != FI_STATE.FI_STATE_ERROR_OK)
                {
                    throw new CollimatorException(string.Format(Loca.lize("Defective pixel operation [{0}] failed."), pOperation), resres.Status);
                }
            }
            return null;

        }


        /// <summary>
        /// Counts reported pixels whose value exceeds the threshold and tracks their maximum; e.g.
        /// with threshold 50 and values 30, 80 and 120, the log reports 2 pixels with maximum 120.
        /// </summary>
        public virtual void CorrectHotpixel(int CollimatorHotPixelIntensityMax, bool store)
        {
            log.Info(Loca.lize("Correct collimator hot pixels"));
            var hotpixels = DefectivePixel(F_COLLI_DEFECTIVE_PIXEL_DETECTION_OPERATION.COLLI_DEF_PIXEL_DETECT);
            int maxwert = 0;
            int anzahl = 0;
            // A null result from DefectivePixel is treated as an empty list, giving a count and
            // maximum of 0.
            foreach (var px in hotpixels ?? new SColliDefPixel[0])
                if (px.Value > CollimatorHotPixelIntensityMax)
                {
                    ++anzahl;
                    maxwert = Math.Max(maxwert, px.Value);
                }
            log.Info(string.Format(Loca.lize("{0} defective pixels with maximum intensity {1} found."), anzahl, maxwert));
            if (store)
            {
                log.Info($"Store {anzahl} with  maximum intensity {maxwert} permanent.");
                // The store result is discarded; a failing store still throws from DefectivePixel.
                var res = DefectivePixel(F_COLLI_DEFECTIVE_PIXEL_DETECTION_OPERATION.COLLI_DEF_PIXEL_STORE);
            }
        }

        /// <summary>
        /// The reply must echo the requested address as well as report OK; a mismatched address
        /// throws even when the status is OK.
        /// </summary>
        public UInt16 GetCisRegister(byte RegAddr)
        {
            var res = new FColliGetFromCis_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FColliGetFromCis_Req(RegAddr)));
            log.Info($"F_COLLI_GETFROMCIS ({RegAddr}) {res.MsgToString()}");
            if (res.Status == FI_STATE.FI_STATE_ERROR_OK && res.RegAddr == RegAddr)
                return res.RegData;
            else
                throw new CollimatorException(string.Format(Loca.lize("Could not read CIS Register at adress {0}."), RegAddr), res.Status);
        }

        /// <summary>
        /// Writes one 16-bit value and logs the full response before checking its status.
        /// </summary>
        public void SetCisRegister(byte RegAddr, UInt16 RegData)
        {
            var res = new FColliPutToCis_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FColliPutToCis_Req(RegAddr, RegData)));
            log.Info($"F_COLLI_PUTTOCIS ({RegAddr}, {RegData}) {res.MsgToString()}");
            if (res.Status != FI_STATE.FI_STATE_ERROR_OK)
                throw new CollimatorException(string.Format(Loca.lize("Could not set CIS Register at adress {0}."), RegAddr), res.Status);
        }

        /// <summary>
        /// Expects rawdata holding at least framesize squared bytes in row-major order, as
        /// assembled by the frame-line handler; a shorter array throws IndexOutOfRangeException
        /// partway through.
        /// </summary>
        public static unsafe Bitmap ConvertRawColliImage2Bitmap(byte[] rawdata, int framesize)
        {
            // Sixteen colour bands for the 256 grey levels, running from dark grey through blue,
            // green, yellow and red to white.
            Color[] RainbowColors = new Color[16]
        {
                    Color.FromArgb(50,50,50),
                    Color.FromArgb(0,0,150),
                    Color.FromArgb(0,0,255),
                    Color.FromArgb(0,150,255),
            Color.FromArgb(0,255,255),
            Color.FromArgb(0,255,150),
            Color.FromArgb(0,255,0),
            Color.FromArgb(150,255,0),
            Color.FromArgb(255,255,0),
            Color.FromArgb(255,150,0),
            Color.FromArgb(255,0,0),
            Color.FromArgb(255,0,150),
            Color.FromArgb(255,0,255),
            Color.FromArgb(255,150,255),
            Color.FromArgb(255,255,150),
            Color.FromArgb(255,255,255)
        };

            Bitmap image = new Bitmap(framesize, framesize, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);

            System.Drawing.Imaging.ColorPalette palette = image.Palette;

            // Each run of 16 consecutive levels shares one colour: level 37 maps to band 2, pure
            // blue, and level 255 to band 15, white.
            for (int i = 0; i < 256; i++)
            {
                palette.Entries[i] = RainbowColors[i / 16];
            }

            // The palette must be assigned back to the bitmap, since changes to the retrieved copy
            // do not apply otherwise.
            image.Palette = palette;



            // Locking gives direct access to the pixel memory for the bulk copy below.
            System.Drawing.Imaging.BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, image.PixelFormat);
            try
            {
                byte* scan0 = (byte*)(void*)data.Scan0;
                int i = 0;
                for (int y = 0; y < framesize; y++)
                {
                    for (int x = 0; x < framesize; x++)
                    {
                        
                        // Rows are addressed through Stride, not framesize, because bitmap rows
                        // can be padded beyond their pixel width.
                        scan0[y * data.Stride + x] = rawdata[i++];
                    }
                }
            }
            finally
            {
                // Unlocking in finally keeps the bitmap usable even if the copy throws.
                image.UnlockBits(data);
            }


            return image;
        }

        /// <summary>
        /// The values equal the pixel edge length, so ReadFrame casts them straight into
        /// mFrameSize.
        /// </summary>
        public enum FrameSize : int
        {
            Full_480_480 = 480,
            Full_240_240 = 240,
        }
        #endregion
        #region Kalibrierung Variationen MEMS_B und BaseStation
        /// <summary>
        /// Copies every field of an OK response into a new calibration object; a non-OK status
        /// throws CommunicationException with FI_STATE_ERROR_PARALLEL as the event status.
        /// </summary>
        public F_MEMS_B_SENSORCALIBDATA GetVarBaseMems()
        {
            var retval = new F_MEMS_B_SENSORCALIBDATA();
            try
            {
                var res = new FMemsBGetSensorCalibData_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FMemsBGetSensorCalibData_Req()));
                if (res.Status == FI_STATE.FI_STATE_ERROR_OK)
                {
                    retval.BoardSerial = res.BoardSerial;
                    retval.ScaleX = res.ScaleX;
                    retval.ScaleY = res.ScaleY;
                    retval.XYAngleDev = res.XYAngleDev;
                    retval.HAOrientation = res.HAOrientation;

                    retval.TempDriftX = res.TempDriftX;
                    retval.TempDriftY = res.TempDriftY;

                    retval.VersProdData = res.VersProdData;
                    retval.VersHardware = res.VersHardware;
                    retval.CalibFlag = res.CalibFlag;

                    retval.TempDriftX_Sq = res.TempDriftX_Sq;
                    retval.TempDriftY_Sq = res.TempDriftY_Sq;

                }
                else
                    throw new CommunicationException(string.Format("Could not read F_MEMS_B_SENSORCALIBDATA: {0}", res.Status), res.Status, FI_STATE.FI_STATE_ERROR_PARALLEL);
            }
            catch (Exception ex)
            {
                log.Error($"GetVarBaseMems:{ex.Message}");
                // Logs and rethrows with throw; so callers get the original exception and stack
                // trace.
                throw;
            }
            return retval;
        }

        /// <summary>
        /// The request constructor takes the fields in its own order, which differs from the
        /// class's property order; any non-OK status is logged and rethrown.
        /// </summary>
        public void StoreVarBaseMems(F_MEMS_B_SENSORCALIBDATA calibData)
        {
            try
            {
                var res = new FMemsBStoreSensorCalibData_Res(((FIWrapper.FIWrapper)Instrument.FIIM).ReqRes(new FMemsBStoreSensorCalibData_Req(calibData.VersProdData, calibData.BoardSerial, calibData.VersHardware, calibData.ScaleX, calibData.ScaleY, calibData.TempDriftX, calibData.TempDriftY, calibData.HAOrientation, calibData.XYAngleDev, calibData.CalibFlag, calibData.TempDriftX_Sq, calibData.TempDriftY_Sq)));
                if (res.Status != FI_STATE.FI_STATE_ERROR_OK)
                    throw new CommunicationException(Loca.lize("Could not set FMemsBStoreSensorCalibData_Res"), res.Status, FI_STATE.FI_STATE_ERROR_PARALLEL);
            }
            catch (Exception ex)
            {
                log.Error($"{ex.Message}");
                throw;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>
        /// response Data Format
        /// object BoardSerial; UInt32
        /// object ScaleX, ScaleY, TempDriftX, TempDriftY, HAOrientation; double + double + double + double + double
        /// object XYAngleDev double
        /// object VersProdData, VersHardware, CalibFlag; UInt32 + UInt32 + UInt32
        /// object TempDriftX_Sq,  TempDriftY_Sq; + double + double
        /// </remarks>
        public class F_MEMS_B_SENSORCALIBDATA
        {
            /// <summary>
            /// Leaves every field at zero, as GetVarBaseMems expects before filling them in.
            /// </summary>
            public F_MEMS_B_SENSORCALIBDATA()
            {
            }

            /// <summary>
            /// Parses the ToString format with the invariant culture, so text produced by ToString
            /// round-trips regardless of the machine's locale.
            /// </summary>
            public F_MEMS_B_SENSORCALIBDATA(string str)
            {
                Parse(str, CultureInfo.InvariantCulture);
            }

            public UInt32 BoardSerial { get; set; }

            public double ScaleX { get; set; }
            public double ScaleY { get; set; }

            public double TempDriftX { get; set; }
            public double TempDriftY { get; set; }

            public double HAOrientation { get; set; }

            public double XYAngleDev { get; set; }

            public UInt32 VersProdData { get; set; }
            public UInt32 VersHardware { get; set; }
            public UInt32 CalibFlag { get; set; }
            public double TempDriftX_Sq { get; set; }
            public double TempDriftY_Sq { get; set; }

            /// <summary>
            /// The output has the form Name=Value pairs separated by ';'. Values use the invariant
            /// culture, which the string constructor also parses with.
            /// </summary>
            public override string ToString()
            {
                // Writes every public instance property as Name=Value joined by ';', e.g.
                // "BoardSerial=7;ScaleX=1.5;...".
                PropertyInfo[] pi = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                return string.Join(";", pi.Select(p => p.Name + "=" + Convert.ToString(p.GetValue(this), CultureInfo.InvariantCulture)));
            }

            public void Parse(string str, IFormatProvider format)
            {
                PropertyInfo[] pi = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
                // Each entry is split at its first '='; an entry without '=' makes Substring throw
                // while the loop enumerates it, before the logging try block is reached.
                var nvs = str.Split(';').Select(s => s.Trim()).Select(s => Tuple.Create(s.Substring(0, s.IndexOf('=')), s.Substring(s.IndexOf('=') + 1)));
                foreach (var nv in nvs)
                {
                    try
                    {
                        // The property is looked up by name; an unknown name yields null, and the
                        // resulting exception is logged and rethrown.
                        var p = GetType().GetProperty(nv.Item1);
                        // Every property type here, UInt32 or double, has a static Parse(string,
                        // IFormatProvider), which is invoked with the supplied format; e.g.
                        // "ScaleX=1.5" invokes double.Parse("1.5", format).
                        var m = p.PropertyType.GetRuntimeMethod("Parse", new[] { typeof(string), typeof(IFormatProvider) });
                        var v = m.Invoke(null, new object[] { nv.Item2, format });
                        p.SetValue(this, v);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Fehler beim laden von MEMS_B Eigenschaft '" + nv.Item1 + "' mit Wert '" + nv.Item2 + ": " + ex.Message, ex);
                        // The first bad entry stops parsing, and properties set from earlier
                        // entries keep their new values.
                        throw;
                    }
                }
            }
        }
        #endregion
    }
}
