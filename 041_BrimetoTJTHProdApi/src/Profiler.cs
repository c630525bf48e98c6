using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using log4net;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi.Extensions;
using Brimeto.TJ.THProdApi.FIAccess;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Profiler
    /// </summary>
    public class Profiler : InstrumentComponent
    {
        /// <summary>
        /// Measurement complete event
        /// </summary>
        public AutoResetEvent MeasureCompletedEvent = new AutoResetEvent(false); //to resume

        private FISharedIM FIIM => Instrument.FIIM;

        /// <summary>
        /// Constructor.
        /// Attaches to OnUnexpectedEvent event
        /// </summary>
        public Profiler(TornadoInstrument instr)
            : base(instr)
        {
            Instrument.FIIM.OnUnexpectedEvent += OnUnexpectedEvent;
        }
        /// <summary>
        /// Event to handle unexpected event
        /// </summary>
        protected virtual void OnUnexpectedEvent(object sender, SNPFIMsg EvMsg)
        {
            using (Log4NetExt.ThreadContextPush("IP", Instrument.IPAddress.ToString()))
            {
                using (Log4NetExt.ThreadContextPush("Serial", Instrument.ProductionNumberSerial()))
                {
                    // Only events from this instrument's own interface are handled; events from
                    // other senders are ignored.
                    if (sender == Instrument.FIIM)
                    {
                        if (EvMsg.FunctID == (ushort)EVEnumFunct_FI_IM.EV_PROFILER_GET_MEASURE)
                        {
                            var evt = new ProfilerGetMeasures_Evt(EvMsg);
                            log.Debug("Profiler measure completed.");
                            MeasureCompletedEvent.Set(); //resume
                        }
                        if (EvMsg.FunctID == (ushort)EVEnumFunct_FI_IM.EV_SCAN_POINT)
                        {
                            var evt = new ScanPoint_Evt(EvMsg);
                            // The four arrays are filled in lockstep at the same index, and the
                            // counter only advances after the distance is stored.
                            mSinglePointMeasuresH[mSinglePointMeasureCnt] = evt.HA;
                            mSinglePointMeasuresV[mSinglePointMeasureCnt] = evt.VA;
                            mSinglePointMeasuresLum[mSinglePointMeasureCnt] = evt.Luminance;
                            mSinglePointMeasuresDist[mSinglePointMeasureCnt++] = evt.Distance;
                            // The wait is released only when exactly the requested count has
                            // arrived, so a missing event leaves the waiter to time out. An event
                            // beyond the requested count indexes past the arrays and throws.
                            if (mSinglePointMeasureCnt == mNbMeasures)
                            {
                                log.Debug("ScanPoint measure completed.");
                                MeasureCompletedEvent.Set(); //resume
                            }
                            log.Debug(string.Format("EV_SCAN_POINT Status: {0}, Index: {1}, HA: {2:0.0000} rad, VA: {3:0.0000} rad, Dist. {4:0.000} m, Lum: {5}", evt.Status, evt.Index, evt.HA, evt.VA, evt.Distance, evt.Luminance));
                        }
                    }
                }
            }
        }

        public bool LaserShotStop(bool InitialReset = false)
        {
            bool retVal = false;
            try
            {
                SNPFIMsg responseMsg = null;
                SNPFIMsg eventMsgOut = null;
                // Waits up to 1 s for the acknowledge, 5 s for the response and 10 s for the
                // completion event.
                FIIM.ReqResEvt(new FProfilerLaserShootStop_Req(), 1000, 5000, ref responseMsg, (ushort)EVEnumFunct_FI_IM.EV_PROFILER_COMPLETED, 10000, ref eventMsgOut);
                FProfilerLaserShootStop_Res profilerLaserShootStopResponse = new FProfilerLaserShootStop_Res(responseMsg);
                log.Debug(String.Format("F_PROFILER_LASER_SHOOT_STOP Status: {0}", profilerLaserShootStopResponse.Status));
                retVal = ((profilerLaserShootStopResponse.Status == FI_STATE.FI_STATE_OK) ? true : false);
                // A busy response means the stop finishes asynchronously, so the completion
                // event's status decides the result instead.
                if (profilerLaserShootStopResponse.Status == FI_STATE.FI_STATE_BUSY)
                {
                    ProfilerLaserShootCompleted_Evt profilerLaserShootCompleted = new ProfilerLaserShootCompleted_Evt(eventMsgOut);
                    retVal = ((profilerLaserShootCompleted.Status == FI_STATE.FI_STATE_OK) ? true : false);
                    log.Debug(String.Format("EV_PROFILER_LASER_SHOOT_STOP Status: {0}", profilerLaserShootCompleted.Status));
                }
            }
            catch (Exception ex)
            {
                log.Error(@"Exception in ProfilerLaserShotStop " + String.Format("Msg: {0}", ex.Message));
            }
            return retVal;
        }

        /// <summary>
        /// Starts the sending of constant profiler shots at a angle and optional limited or unlimited numbers.
        /// </summary>
        /// <param name="Angle">Angle in gon, defines the angle of the laser shot.</param>
        /// <param name="NbMeasures">Defines the number of permitted laser shots.</param>
        /// <param name="Unlimited">Unlimited number of laser shots.</param>
        /// <param name="SendShootEvt">Whether shoot event shall be sent.</param>
        /// <param name="StoreFile">Unknown.</param>
        /// <exception cref="ProfilerException">If it was not possible to send the shot.</exception>
        public void LaserShotStart(double Angle, uint NbMeasures, bool Unlimited, bool SendShootEvt = true, bool StoreFile = false)
        {
            // Reset before the request so a signal left over from an earlier measurement cannot be
            // taken as this one's completion.
            MeasureCompletedEvent.Reset();
            FProfilerLaserShoot_Res res = new FProfilerLaserShoot_Res(FIIM.ReqRes(new FProfilerLaserShoot_Req(Conversion.Gon2Rad(Angle), NbMeasures, 
                SendShootEvt ? T_Status.On : T_Status.Off, 
                StoreFile ? T_Status.On : T_Status.Off, 
                Unlimited ? T_Status.On : T_Status.Off, EShootInc.SHOOT_INC_DEFAULT), 20000));
            // Busy is accepted as success because the shots continue after the response.
            if (res.Status != FI_STATE.FI_STATE_BUSY && res.Status != FI_STATE.FI_STATE_OK)
                throw new ProfilerException(Loca.lize("Could not start laser shots."), res.Status) {IssuePath = @"\7-8500-047\Common\77E57E89"};
            log.Debug(String.Format(Loca.lize("Start {1} laser shots at {0:N4}gon"), Angle, Unlimited ? Loca.lize("unlimited") : NbMeasures.ToString()));
        }

        /// <summary>
        /// Starts a measure with given frequency and number of measurements.
        /// Throws ProfilerException if the profiler already is running.
        /// Throws CommunicationException for all communication problems.
        /// Throws ArgumentOutOfRangeException in case frequency is out if [100kHz ; 500kHz].
        /// </summary>
        /// <param name="DistanceAutoCalib">Auto distance calibration ('dac')</param>
        public void StartMeasure(double Frequency, uint NbMeasures, bool DistanceAutoCalib=false)
        {
            // Frequency is in Hz, so the accepted range is 100 000 to 500 000.
            if (Frequency < 100000 || Frequency > 500000)
                throw new ArgumentOutOfRangeException("Frequency must be between 100 and 500kHz.");
            if (DistanceAutoCalib)
                Instrument.SendTextCommand("dac");
            log.Info(String.Format("Profiler.StartMeasure(f={0}kHz, N={1})", Frequency/1000, NbMeasures));
            // Reset before sending so the completion event from this request is the one that is
            // later observed.
            MeasureCompletedEvent.Reset();
            FProfilerGetMeasures_Res res = new FProfilerGetMeasures_Res(FIIM.ReqRes(new FProfilerGetMeasures_Req(Frequency, NbMeasures), 5000));
            // OK is logged but still throws below; only busy counts as a started measurement.
            if (res.Status == FI_STATE.FI_STATE_OK)
                log.Debug("Profiler was started but does not report completed.");
            if (res.Status != FI_STATE.FI_STATE_BUSY)
                throw new ProfilerException(Loca.lize("Could not start profiler measure."), res.Status) {IssuePath = @"\7-8500-047\Common\1ABACBA8"};
        }

        /// <summary>
        /// Indicates if the instrument rotates at a valid speed for profiler operation (CDMC output)
        /// </summary>
        /// <returns>
        /// True when valid, false when invalid CDMC speed for profiler.
        /// </returns>
        /// <exception cref="T:ProfilerException">Profiler error: Could not determine valid speed</exception>
        public bool ValidSpeed()
        {
            FProfilerGetSpeedOk_Res res = new FProfilerGetSpeedOk_Res(FIIM.ReqRes(new FProfilerGetSpeedOk_Req(), 5000));
            if (res.Status != FI_STATE.FI_STATE_OK)
                throw new ProfilerException(Loca.lize("Can not determine valid CDMC speed for profiler operation."), res.Status);
            log.Debug(String.Format("Profiler.ValidSpeed = {0}", res.SpeedOK));
            return (res.SpeedOK == T_Status.On);
        }

        /// <summary>
        /// Returns the current rotational speed of the CDMC (CDMC output).
        /// This flag is true when instrument runs at a valid speed for Profiler operation.
        /// </summary>
        /// <returns>V-speed in [rad]</returns>
        public double VSpeed()
        {
            using (ProfilerFI fi = new ProfilerFI(Instrument))
                return fi.VSpeed();
        }

        /// <summary>
        /// ('dac') Enable/Disable the distance auto calibration mode.
        /// If this is enabled first, the laser diode will also compensate its temperature shift.
        /// </summary>
        public void DistanceAutoCalib()
        {
            Instrument.SendTextCommand("dac");
        }

        /// <summary>
        /// These buffers are shared between MeasureSinglePoint and the event handler, so only one
        /// single-point measurement may run at a time.
        /// </summary>
        private double[] mSinglePointMeasuresH, mSinglePointMeasuresV, mSinglePointMeasuresDist, mSinglePointMeasuresLum;
        private int mSinglePointMeasureCnt = 0;
        private uint mNbMeasures=0;
        public double mSinglePointMeasuresDistMedian, mSinglePointMeasuresLumMedian; 
        
        /// <summary>
        /// Measures distance to a single point.
        /// </summary>
        /// <param name="HAngleGon">Horizontal angle in [gon]</param>
        /// <param name="VAngleGon">Vertical angle in [gon]</param>
        /// <param name="Frequency">distance frequency in [Hz]</param>
        /// <param name="VSpeed">unknown</param>
        /// <param name="NbMeasures">Number of measures</param>
        public void MeasureSinglePoint(double HAngleGon, double VAngleGon, double Frequency, double VSpeed, uint NbMeasures, bool turnbacktoStart=false)
        {
            //allocate memory for single point measurement
            mSinglePointMeasuresH = new double[NbMeasures];
            // The buffers are reallocated before the request so event callbacks write into arrays
            // sized for this run.
            mSinglePointMeasuresV = new double[NbMeasures];
            mSinglePointMeasuresDist = new double[NbMeasures];
            mSinglePointMeasuresLum = new double[NbMeasures];
            mSinglePointMeasureCnt = 0;
            mNbMeasures = NbMeasures;

            try
            {
                double hAngleRad = Conversion.Gon2Rad(HAngleGon);
                double vAngleRad = Conversion.Gon2Rad(VAngleGon);
                // Reset after the buffers are ready and before the request, so only events from
                // this request can release the wait.
                MeasureCompletedEvent.Reset();
                var res = new FScanPoint_Res(FIIM.ReqRes(new FScanPoint_Req(hAngleRad, vAngleRad, Frequency, VSpeed, NbMeasures, turnbacktoStart), 4000));
                log.Debug("F_SCAN_POINT " + res.MsgToString());
                // The timeout scales with the count, for example 5 measures wait 15 000 ms. The
                // int cast overflows for very large counts.
                if (!MeasureCompletedEvent.WaitOne((int)NbMeasures * 3000/*3 seconds per measurement*/))
                {
                    throw new TimeoutException("F_SCAN_POINT timed out.");
                }

                // Medians are computed only after every event has arrived, which makes them robust
                // against a single outlier shot.
                mSinglePointMeasuresDistMedian = Median(mSinglePointMeasuresDist);
                mSinglePointMeasuresLumMedian = Median(mSinglePointMeasuresLum);
                log.Info("MeasureSinglePoint distance (median): "+mSinglePointMeasuresDistMedian.ToString("##0.00000"));
                log.Info("MeasureSinglePoint luminance (median): " + mSinglePointMeasuresLumMedian.ToString("##0.00000"));
            }
            catch (Exception e)
            {
                mSinglePointMeasuresDistMedian = double.NaN;
                mSinglePointMeasuresLumMedian = double.NaN;
                log.Error("Distance: "+e.ToString());
            }
        }

        /// <summary>
        /// Returns the median of the provided double array
        /// </summary>
        /// <param name="sourceNumbers"></param>
        /// <returns></returns>
        public static double Median(double[] sourceNumbers)
        {
            //Framework 2.0 version of this method. there is an easier way in F4
            if (sourceNumbers == null || sourceNumbers.Length == 0)
                throw new Exception("Median of empty array not defined.");

            //make sure the list is sorted, but use a new array
            double[] sortedPNumbers = (double[])sourceNumbers.Clone();
            // The sort works on a clone, so the caller's array keeps its order.
            Array.Sort(sortedPNumbers);

            //get the median
            int size = sortedPNumbers.Length;
            int mid = size / 2;
            // Odd length takes the middle element; even length averages the two middle ones. For
            // example, {1,3,5,7} gives (3+5)/2 = 4.
            double median = (size % 2 != 0) ? (double)sortedPNumbers[mid] : ((double)sortedPNumbers[mid] + (double)sortedPNumbers[mid - 1]) / 2;
            return median;
        }

        /// <summary>
        /// Returns the average of the provided double array
        /// </summary>
        /// <param name="Avg">Return value</param>
        /// <param name="StdDev">Standard deviation</param>
        public static void Average(double[] sourceNumbers, out double Avg, out double StdDev)
        {
            var mv = new MeanValue();
            
            // The empty check comes after creating the accumulator but before any value is added;
            // null or empty input throws.
            if (sourceNumbers == null || sourceNumbers.Length == 0)
                throw new Exception("empty array");

            foreach (var v in sourceNumbers)
                mv.AddValue(v);

            Avg = mv.MeanVal;
            StdDev = mv.MeanDev;
        }

        #region new Vienna methods

        /// <summary>
        /// TOP measures received from instrument
        /// </summary>
        public List<Tuple<uint/*low1*/,uint,uint,uint/*high2*/>> TopMeasures { get; protected set; } 

        /// <summary>
        /// Only successful events are collected; a failed event throws from inside the event
        /// dispatch.
        /// </summary>
        protected virtual void OnTopMeasureEvent(object sender, SNPFIMsg EvMsg)
        {
            if (sender == Instrument.FIIM)
            {
                if (EvMsg.FunctID == (ushort)EVEnumFunct_FI_IM.EV_PROFILER_GET_TOP_MEASURE)
                {
                    var evt = new ProfilerGetTOPMeasures_Evt(EvMsg);
                    if (evt.Status == FI_STATE.FI_STATE_OK)
                    {
                        // The tuple is stored as (Low, High, Low1, High1), which matches the order
                        // of the averaged result.
                        TopMeasures.Add(new Tuple<uint, uint, uint, uint>(evt.Low, evt.High, evt.Low1, evt.High1));
                    }
                    else
                    {
                        throw new ProfilerException("EV_PROFILER_GET_TOP_MEASURE", FI_STATE.FI_STATE_EVENTDATA, evt.Status);
                    }
                }
            }
        }

        public virtual Tuple<double, double, double, double> MeasureTop(uint tNbAvg)
        {
            SNPFIMsg resMsg = null, eventMsg=null;
            // A fresh list per call means TopMeasures holds only this run's events.
            TopMeasures = new List<Tuple<uint, uint, uint, uint>>();
            // The handler is subscribed just for this request and always removed in finally, so
            // repeated calls do not stack handlers.
            Instrument.FIIM.OnUnexpectedEvent += OnTopMeasureEvent;
            try
            {
                // Allows up to 20 s for the completion event because the instrument averages
                // tNbAvg measures.
                Instrument.FIIM.ReqResEvtEx(new FProfilerGetTOPMeasures_Req(tNbAvg), 1000, 5000, ref resMsg, (ushort) EVEnumFunct_FI_IM.EV_PROFILER_GET_TOP_MEASURE_CMPLTD, 20000, ref eventMsg);
                FProfilerGetTOPMeasures_Res res = new FProfilerGetTOPMeasures_Res(resMsg);
                if (res.Status == FI_STATE.FI_STATE_BUSY)
                {
                    ProfilerGetTOPMeasuresCompleted_Evt evt = new ProfilerGetTOPMeasuresCompleted_Evt(eventMsg);
                    if (evt.Status == FI_STATE.FI_STATE_OK)
                    {
                        log.Info(string.Format("Profiler TOP Measure completed low={0}/{1} high={2}/{3}",evt.AvgLow, evt.AvgLow1, evt.AvgHigh, evt.AvgHigh1));
                        return new Tuple<double, double, double, double>(evt.AvgLow, evt.AvgHigh, evt.AvgLow1, evt.AvgHigh1);
                    }
                    else
                    {
                        throw new ProfilerException("Measure top failed", res.Status, evt.Status);
                    }
                }
                // Reached for any response status other than busy, including OK, because the
                // results come only in the completion event.
                throw new ProfilerException("Measure top failed", res.Status, FI_STATE.FI_STATE_UNKNOWN);
            }
            finally
            {
                Instrument.FIIM.OnUnexpectedEvent -= OnTopMeasureEvent;
            }
        }

        /// <summary>
        /// Get a list of available profiler calibration files.
        /// </summary>
        /// <returns>List of filename strings</returns>
        public virtual string[] GetPCSPConfigFiles()
        {
            log.Info("Get profiler config files");
            var res = new FSingleShootGetPCSPConfig_Res(FIIM.ReqRes(new FSingleShootGetPCSPConfig_Req()));
            if (res.Status == FI_STATE.FI_STATE_OK)
                return res.File;
            // An unknown status is treated as firmware without this command and falls back to a
            // single default file name.
            if (res.Status == FI_STATE.FI_STATE_UNKNOWN)
            {
                log.Warn("Get profiler config files not supported by IM firmware. Default to 'pcsp.calib'");
                return new string[] {"pcsp.calib"};
            }
            throw new ProfilerException("Can not get profiler config files.", res.Status, FI_STATE.FI_STATE_UNKNOWN);
        }
        /// <summary>
        /// Set profiler temporary or permanent calibration file.
        /// </summary>
        /// <param name="filename">Filename as string</param>
        /// <param name="store">True to set file as permanent</param>
        public virtual void SetSingleShootConfig(string filename, bool store)
        {
            log.Info((store ? "Store":"Set")+" profiler single shot config file '" + filename + "'. (" + (store ? "permanent" : "temporary") + ")");
            var res = new FSingleShootStorePCSPConfig_Res(FIIM.ReqRes(new FSingleShootStorePCSPConfig_Req(store, filename)));
            // An unknown status is only warned about, so older firmware does not make the call
            // fail.
            if (res.Status == FI_STATE.FI_STATE_UNKNOWN)
                log.Warn("Setting profiler single shot config file not supported by IM firmware.");
            else if (res.Status != FI_STATE.FI_STATE_OK)
                throw new ProfilerException("Can not set profiler config file.", res.Status, FI_STATE.FI_STATE_UNKNOWN);
        }

        #endregion

        /// <summary>
        /// Enable or disable profiler laser.
        /// </summary>
        /// <param name="on"></param>
        public virtual void EnableLaser(bool on)
        {
            log.Info("Switch "+(on?"on":"off")+" profiler laser.");
            Instrument.SendConsoleAppCommand(String.Format("laser {0}",on ? 1:0), 5*1000);
            // The short pause gives the laser time to settle after the console command.
            Thread.Sleep(250);
        }

        /// <summary>
        /// Reference to logger object 
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    } //class
}
