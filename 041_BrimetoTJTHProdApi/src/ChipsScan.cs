/*
 * Runs a production calibration sequence on an instrument. It warms the instrument up until the
 * MEMS temperature is stable, then measures a k value. It then steps the deflection unit through a
 * grid of DU angles, firing laser shots and reading the collimator spot at each angle, and
 * measures k again. The collected points become 1024-entry C/I lookup tables, which can be written
 * to and read from a semicolon-separated text file. LutScan chains Warmup, Measure_k, Scan and
 * Measure_k. Scan feeds each point from MeasureTempDrift through AddScanPoint into mScanData,
 * which CalcLutFromScanData later consumes together with AdditionalScanData. Laser events arrive
 * through OnUnexpectedEvent, which stores the shot angle and pulses the two monitors that
 * MeasureTempDrift waits on, so that handler must stay subscribed for any shot to complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SNPMasterMCPP;
using log4net;
using System.Threading;

using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using System.Collections.Concurrent;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Diagnostics;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Progress, Status, Pause, Abort, CheckAbort, PropertyChanged and OnPropertyChanged are not
    /// declared here and come from InstrumentProcedure. One instance keeps a single mScanData list,
    /// and each Scan call clears and refills it.
    /// </summary>
    public class ChipsScan : InstrumentProcedure
    {
        #region public fields / properties

        /// <summary>
        /// Assigned once in the constructor. Every hardware call in this class goes through it.
        /// </summary>
        public TornadoInstrument Tornado { get; private set; }

        /// <summary>
        /// Milliseconds. It serves both as the sample interval handed to each TemperaturTracker and
        /// as the sleep between passes of the warm-up loop.
        /// </summary>
        private const int TemperatureUpdateInterval = 6000;

        /// <summary>The MEMS temperature last read during the warm-up.</summary>
        public float MemsTTemperature { get; private set; }

        /// <summary>
        /// Raised synchronously on the scanning thread for each grid and second-face point through
        /// AddScanPoint. Additional-angle points raise it directly, before their CDMCSpeed has been
        /// set.
        /// </summary>
        public event EventHandler<ChipsScanMeasure> OnNewMeasurement;

        /// <summary>
        /// Raised at the end of Scan after both success and failure. It is skipped when a
        /// cancellation is rethrown.
        /// </summary>
        public event EventHandler ScanFinished;
        /// <summary>
        /// Raised from LutScan's finally block, so listeners hear about success, failure and
        /// cancellation alike.
        /// </summary>
        public event EventHandler LutScanFinished;

        private double tRemainingSpinupTime;
        public double RemainingSpinupTime 
        { 
            get 
            { 
                return tRemainingSpinupTime; 
            } 
            protected set
            { 
                tRemainingSpinupTime = value; 
                // Each set raises PropertyChanged, including every one-second decrement made in
                // LutScan while it waits for the deflection unit.
                OnPropertyChanged("RemainingSpinupTime"); 
            } 
        }

        /// <summary>
        /// Milliseconds of sleep after the move to the reference V angle, used only when
        /// gyro-effect compensation is on. Left unset, it is 0.
        /// </summary>
        public int ChipsScanGyroSettleTime { get; set; }

        //60% von 20 Bit Summe
        public byte ColliMaxMinLimit
        {
            // MeasureTempDrift treats an OK collimator reading whose MaxMin is greater than or
            // equal to this value as blooming and tries again.
            get; set;
        } = 12;

        /// <summary>
        /// Der Maximum für Hotpixelkorrektur
        /// </summary>
        public int CollimatorHotPixelIntensityMax { get; set; } = 50;

        /// <summary>
        /// Liefert <c>false</c> wenn in der letzten Messung ein Messwert außerhalb des mehrfachen sigmabereichs lag.
        /// Ebensowenn wie ein Kommuniktationsfehler auftrat.
        /// </summary>
        public bool ValidScan { get; protected set; } = false;

        /// <summary>
        /// Guards the shot fields written by OnUnexpectedEvent. MeasureTempDrift reads the
        /// collimator and waits for the shot event while holding this lock, so the handler blocks
        /// until that wait has released it.
        /// </summary>
        private readonly object mLaserShotSyncLock = new object();
        /// <summary>
        /// MeasureTempDrift holds this lock for the whole shot attempt, and OnUnexpectedEvent needs
        /// it to pulse shot completion.
        /// </summary>
        private readonly object mLaserCompleteSyncLock = new object();

        /// <summary>
        /// Temperatur in °C
        /// </summary>
        protected float mTemperatureMin = 0f;
        /// <summary>
        /// The measured minimum and maximum are reset in Scan from one MEMS reading and widened by
        /// every MeasureTempDrift call.
        /// </summary>
        protected float mTemperatureMax = 0f;
        /// <summary>
        /// The estimated extremes track the temperature tracker's CurrentTemperature, or 20.0 when
        /// no tracker exists. Their midpoint becomes ScanTemperature.
        /// </summary>
        protected float mTemperatureMinEstimated = 0f;
        protected float mTemperatureMaxEstimated = 0f;

        /// <summary>
        /// Stays NaN until a Scan has passed through its finally block. It is then the midpoint of
        /// the estimated temperature range.
        /// </summary>
        public float ScanTemperature { get; set; } = float.NaN;

        /// <summary>
        /// Checked at the start of every warm-up pass, so setting it ends the warm-up wait before
        /// the next pass begins.
        /// </summary>
        public bool SkipWarmUp { get; set; } = false;

        /// <summary>
        /// Ist diese Liste nicht <c>null</c> wird sie mit Daten an jedem DU-Messpunkt Befüllt.
        /// </summary>
        public List<ChipsScanMeasure> AdditionalScanData { get; set; } = null;

        #endregion public fields / properties

        #region private fields / properties

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Laser angle from the last OK shot event, converted from radians to gon. MeasureTempDrift
        /// copies it into each measurement as the actual DU angle.
        /// </summary>
        private double mLaserShotDuActualAngle;
        private double mLaserShotAngle;
        private int mLaserShotLuminance;
        private double mLaserShotDistance;

        /// <summary>
        /// Cleared at the start of each Scan. LutScan returns this same list object, so a later
        /// Scan on the same instance empties and refills a list a caller may still hold.
        /// </summary>
        protected List<ChipsScanMeasure> mScanData;

        #endregion private fields / properties

        #region public methods
        /// <summary>
        /// Subscribing the event handler here means shot events can reach the monitors before any
        /// Scan starts. Without the subscription every shot wait in MeasureTempDrift would time
        /// out.
        /// </summary>
        public ChipsScan(TornadoInstrument pTornado):base(pTornado)
        {
            Tornado = pTornado;

            Tornado.FIIM.OnUnexpectedEvent += OnUnexpectedEvent;
            mScanData = new List<ChipsScanMeasure>();
        }

        /// <summary>
        /// ValidScan is combined with AND, so after one invalid point it stays false until the next
        /// Scan resets it. Handlers run before this method returns.
        /// </summary>
        protected virtual void AddScanPoint(ChipsScanMeasure pScanPoint)
        {
            mScanData.Add(pScanPoint);
            ValidScan &= pScanPoint.ValidValues;
            OnNewMeasurement?.Invoke(this, pScanPoint);
        }

        /// <summary>
        /// Fährt alle Bahnen, misst an jedem Punkt und mittelt diese Werte falls mehrere Messungen erfolgen. Das Mittel wird in <c>mScanData</c> abgelegt.
        /// </summary>
        /// <param name="tDUStart">DU Start angle relative to hang [gon].</param>
        /// <param name="tDUStop">DU Stop angle relative to hang [gon].</param>
        /// <param name="tDUSteps">Number of angle grid steps total ( # of rows in slice).</param>
        /// <param name="pDUSlices">Number of angle breaks (azimuth / slices).</param>
        /// <param name="tMaxLoops"> Max number of loops (loop at certain DU).</param>
        /// <param name="pColliMode">Collimator mode.</param>
        /// <param name="pColliAvg">Collimator average.</param>
        /// <param name="pColliExpTime">Collimator exposure time [ms].</param>
        /// <param name="pCdmcSpeed">CDMT speed [gon/s].</param>
        /// <param name="tSecondFace">Wenn <c>true</c>, dann ein CIK-Messung entgegengesetzt nach  jeder Messung durchführen.</param>
        /// <param name="pStopOnMeasureFail">Scan Abbruch wenn eine Messung nicht möglich ist.</param>
        /// <param name="pChipsScanGyroEffect">Gyro-Effekt kompensieren, ist vor allem bei CDMC-Drehung Wichtig</param>
        /// <param name="pAdditionalDUAngles">Fährt die angegebenen Winkel (relative zu <c>Chips.MotorTabHang*200</c>) nach jeder average-Runde an</param>
        public virtual bool Scan(
            double tDUStart,
            double tDUStop,
            int tDUSteps,
            int pDUSlices,
            int tMaxLoops,
            F_COLLI_SET_MODE_PARAM0  pColliMode,
            int pColliAvg,
            int pColliExpTime,
            float pCdmcSpeed,
            bool tSecondFace,
            bool pStopOnMeasureFail,
            bool pChipsScanGyroEffect,
            double[] pAdditionalDUAngles = null
            )
        {
            Progress = 1;
            Status = Loca.lize("Prepare instrument");

            // V reference angle in gon, read from the instrument's cc variable. Each DU angle is
            // offset by it to get the vertical target of the move.
            double tVOpposite = Conversion.cc2Gon((int)Tornado.IMVariables.GetVariable((ushort)F_FI_IM_VARIABLES_IDS.VAR_CALI_PROD_VANGLE));
            // Horizontal position for grid points. It comes from the overridable GetHzScanAngle;
            // the second face uses this value plus 200 gon.
            double tHOpposite = Conversion.cc2Gon(GetHzScanAngle());
            this.Progress = 0;

            // Passed as pLimitedShot to every MeasureTempDrift call. The third LaserShotStart
            // argument is therefore false, and the explicit stop after each shot is skipped. The
            // laser stop in the finally block below runs only when this is false.
            bool tLaserShotStop = true;

            uint tProfLaserShots;

            // Shot count per point, truncated toward zero. For example, pColliAvg 4 at speed 20
            // gives 4·20·0.4 = 32, plus 10 = 42 shots. Averaging 1 at speed 20 gives 8 + 10 = 18.
            tProfLaserShots = (uint)(pColliAvg * pCdmcSpeed * 0.4) + 10;

            bool success = true;

            // Fallback reference angle in cc, used when the variable read below throws.
            uint tRepeatRefAngle = (uint)Conversion.Gon2cc(tDUStart);
            try
            {
                // When the read succeeds, this variable replaces the start angle as the V target
                // of the gyro-effect move before each grid point.
                tRepeatRefAngle = (uint)Tornado.IMVariables.GetVariable((ushort)F_FI_IM_VARIABLES_IDS.VAR_P_SCAN_PROD, Brimeto.TJ.Common.FiWrapper.Common.VarTypeID.General);

            }
            catch (Exception) 
            {
                log.Warn(String.Format(Loca.lize("Can not get variable V_P_SCAN_PROD. Use start angle {0:N4} gon of chips scan for gyro static effect compensation."), tDUStart));
            }

            Stopwatch sw = new Stopwatch();
            sw.Start();

            try
            {
#region scan

                // Pushing before changing the corrections mode lets the PopCorrections in the
                // finally block restore the previous mode on success, failure and cancellation.
                Tornado.PushCorrections();
                Tornado.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.FI_IM_CORRECT_MODE_VARIABLE_VALUES);

                log.Info(String.Format("[{0}] Chips scan", "Start"));
                // The int arguments are cast to byte, which in an unchecked context keeps only the
                // low 8 bits, so values above 255 wrap.
                Tornado.Collimator.SetMode(pColliMode, (byte)pColliAvg, (byte)pColliExpTime);

                mScanData.Clear();
                ValidScan = true;
                // Each measurement's time stamp is the number of seconds elapsed since this
                // moment.
                DateTime tScanStart = DateTime.Now;
                // Row spacing that spreads all grid points evenly over the range. For example,
                // start 0, stop 399, 4 slices and 100 steps give 399 / (400 − 1) = 1 gon.
                double tDUSkrittWeite = (tDUStop - tDUStart) / (pDUSlices * tDUSteps - 1);

                // A double, so the progress division below is done in floating point. Only grid
                // points count toward it.
                double MaxSteps = tMaxLoops * tDUSteps * pDUSlices;
                var AktSteps = 0;

                // Seeding all four extremes with one real reading keeps the Math.Min and Math.Max
                // calls in MeasureTempDrift from starting at 0.
                mTemperatureMin = mTemperatureMax = mTemperatureMinEstimated = mTemperatureMaxEstimated = Tornado.GetMemsTemperature(FI_MEMS_ID.ADIS); // Initialisieren mit erster Messung

                Tornado.CDMC.SetSpeed(pCdmcSpeed, false);

                // Each pass repeats the full grid. The break statements after a second-face point
                // leave this loop. The break inside the grid only leaves the slice loop, so
                // scanning resumes with the next row.
                for (int n = 0; n < tMaxLoops; n++)
                {
                    ChipsScanMeasure lscanpunkt;
                    double lduangle = tDUStart;
                    // These start values are what the opening second-face measurement uses, that
                    // is, the start angle.
                    double lduanglecc = tVOpposite + lduangle;

                    // second face measurement before scanning
                    if (tSecondFace)
                    {
                        Status = Loca.lize("Measure second face");
                        // The instrument goes through H + 100 gon on its way to and from the H +
                        // 200 gon second-face position, while the current V angle is kept.
                        Tornado.MoveToExcept((int)Conversion.Gon2cc(tHOpposite + 100), Tornado.VAngle, F_POSITION_AXIS.FI_IM_HORIZONTAL);
                        lscanpunkt = MeasureTempDrift(tHOpposite + 200, lduanglecc, tProfLaserShots, lduangle, tLaserShotStop, tScanStart, true); // 2. Lage measure
                        AddScanPoint(lscanpunkt);
                        Tornado.MoveToExcept((int)Conversion.Gon2cc(tHOpposite + 100), Tornado.VAngle, F_POSITION_AXIS.FI_IM_HORIZONTAL);
                        if (pStopOnMeasureFail && !lscanpunkt.ValidValues)
                            break;
                    }

                    // Measure nodes
                    Status = Loca.lize("Measure interpolation nodes");
                    // Rows are the outer loop and slices the inner one, so consecutive points jump
                    // between slices. For example, start 0, stop 400, 100 steps and 4 slices give
                    // a slice width of 100 and a step of 400/399 ≈ 1.0025. Row 0 visits 0, 100,
                    // 200 and 300, row 1 visits ≈1.0025, 101.0025 and so on, and the last point is
                    // 300 + 99·1.0025 ≈ 399.25.
                    for (int row = 0; row < tDUSteps; row++)
                    {
                        double duslice = (tDUStop - tDUStart) / pDUSlices;
                        for (int slice = 0; slice < pDUSlices; slice++)
                        {
                            // Checked between points, so an abort takes effect before the next
                            // move.
                            CheckAbort();
                            lduangle = tDUStart + slice * duslice + row * tDUSkrittWeite;
                            lduanglecc = tVOpposite + lduangle;
                            if (pChipsScanGyroEffect)
                            {
                                // Before each point, V goes to the reference angle while H is
                                // kept. The instrument then waits the settle time, and
                                // MeasureTempDrift moves it to the actual target.
                                Tornado.MoveToExcept(Tornado.HAngle, (int)tRepeatRefAngle, F_POSITION_AXIS.FI_IM_VERTICAL);
                                Thread.Sleep(ChipsScanGyroSettleTime);
                            }
                            lscanpunkt = MeasureTempDrift(tHOpposite, lduanglecc, tProfLaserShots, lduangle, tLaserShotStop, tScanStart, false);  // eigentliches Messgitter
                            // Set before AddScanPoint so that OnNewMeasurement handlers already
                            // see the speed.
                            lscanpunkt.CDMCSpeed = pCdmcSpeed;
                            AddScanPoint(lscanpunkt);
                            if (pStopOnMeasureFail && !lscanpunkt.ValidValues)
                                break;

                            // While paused, the abort state is polled every 200 ms.
                            while(Pause)
                            {
                                CheckAbort();
                                Thread.Sleep(200);
                            }

                            // AktSteps·100 is an int and is then divided by the double MaxSteps.
                            // For example, the 1st of 400 points gives 0.25, which truncates to 0,
                            // and the 400th gives 100.
                            Progress = (int)(((++AktSteps) * 100) / MaxSteps);
                        }
                    }

                    // The closing second-face measurement reuses the DU and V angles of the last
                    // grid point.
                    if (tSecondFace)
                    {
                        Status = Loca.lize("Measure second face");
                        Tornado.MoveToExcept((int)Conversion.Gon2cc(tHOpposite + 100), Tornado.VAngle, F_POSITION_AXIS.FI_IM_HORIZONTAL);
                        lscanpunkt = MeasureTempDrift(tHOpposite + 200, lduanglecc, tProfLaserShots, lduangle, tLaserShotStop, tScanStart, true); // 2. Lage measure
                        AddScanPoint(lscanpunkt);
                        Tornado.MoveToExcept((int)Conversion.Gon2cc(tHOpposite + 100), Tornado.VAngle, F_POSITION_AXIS.FI_IM_HORIZONTAL);
                        if (pStopOnMeasureFail && !lscanpunkt.ValidValues)
                            break;
                    }

                    // AdditionalScanData gets a new list on every outer pass, so only the last
                    // pass's additional points remain. These points do not enter mScanData and do
                    // not affect ValidScan.
                    if (pAdditionalDUAngles != null)
                    {
                        log.Info("Measure additional DU angles");
                        AdditionalScanData = new List<ChipsScanMeasure>();
                        foreach(double angle in pAdditionalDUAngles)
                        {
                            lduangle = angle;
                            // Unlike grid angles, the V target here is normalized before the move.
                            lduanglecc = Conversion.NormalizeAngleGon(tVOpposite + lduangle);
                            try
                            {
                                lscanpunkt = MeasureTempDrift(tHOpposite, lduanglecc, tProfLaserShots, lduangle, tLaserShotStop, tScanStart, false);  // eigentliches Messgitter
                                OnNewMeasurement?.Invoke(this, lscanpunkt);
                            }
                            catch(Exception ex)
                            {
                                // A failing additional point is logged and skipped, so one bad
                                // angle does not end the scan.
                                log.Error(string.Format("Can not measure additional spot at DU={0:F4}gon. (Skipped)", angle), ex);
                                continue;
                            }
                            lscanpunkt.CDMCSpeed = pCdmcSpeed;

                            AdditionalScanData.Add(lscanpunkt);
                            if (pStopOnMeasureFail && !lscanpunkt.ValidValues)
                                break;
                        }
                    }
                }


                success = true;

                log.Info(string.Format(Loca.lize("Chips scan  finished after {0}s."), (sw.ElapsedMilliseconds / 1000f).ToString("0.0")));

#endregion scan
            }
            catch (OperationCanceledException)
            {
                log.Info(String.Format("[{0}] Chips scan", Loca.lize("Canceled")));
                throw;
            }
            catch (Exception ex)
            {
                log.Error(String.Format("[{0}] Chips scan", "Exception") + 
                    String.Format(" Msg: {0}", ex.Message));
                // Other exceptions are logged and turned into a false return. ScanFinished is
                // still raised.
                success = false;
            }
            finally
            {
                if (!tLaserShotStop)
                {
                    try
                    {
                        Tornado.Profiler.LaserShotStop(false);
                    }
                    catch (CommunicationException ex)
                    {
                        // Reports the request/response state unless it is OK, and otherwise the
                        // event state.
                        log.Error(String.Format("{0} Status {1} ", ex.Message,
                            ex.ReqResState != Brimeto.TJ.Common.FiWrapper.Common.FI_STATE.FI_STATE_OK ? ex.ReqResState : ex.EventState) +
                            Loca.lize("Please turn off laser manually!"));
                    }
                }

                Status = Loca.lize("Measure interpolation nodes completed.");

                log.Info(String.Format(Loca.lize("Temperature measurements ranged ({0:N0} - {1:N0})°C ({2:N0}K)."),
                    mTemperatureMin, mTemperatureMax, mTemperatureMax - mTemperatureMin));

                log.Info(String.Format(Loca.lize("Estimated temperature drift was  ({0:N1} - {1:N1})°C ({2:N1}K)."),
                    mTemperatureMinEstimated, mTemperatureMaxEstimated, mTemperatureMaxEstimated - mTemperatureMinEstimated));

                // For example, with no tracker, a first reading of 25 °C sets both estimated
                // extremes to 25. Each point then lowers the estimated minimum to 20.0, so
                // ScanTemperature becomes 22.5.
                ScanTemperature = 0.5f * (mTemperatureMaxEstimated + mTemperatureMinEstimated);

                Tornado.PopCorrections();
            }

            if (success)
                log.Info(String.Format("[{0}] Chips scan", "OK"));
            else
                log.Error(String.Format("[{0}] Chips scan", Loca.lize("FAILED")));

            // Raised after both success and failure, but only once the corrections have been
            // popped.
            emitScanFinished();
            return success;
        }

        /// <summary>
        /// Moves to hangle/vangle in gon and fires laser shots aimed at DU angle pDuTargetAngleV.
        /// During the shots it reads the collimator spot, rotated into the scan frame, and records
        /// the actual DU angle and the MEMS temperature in one ChipsScanMeasure. It makes up to
        /// three shot attempts and throws when none of them gives an OK collimator status. It also
        /// widens the shared temperature extremes.
        /// </summary>
        protected virtual ChipsScanMeasure MeasureTempDrift(double hangle, double vangle,
            uint pNbLaserShots, double pDuTargetAngleV, bool pLimitedShot, DateTime starttime, bool pIsOppositeMeasure)
        {
            // preposition
            for (int c = 0; c++ < 3;)
            {
                // The enclosing loop runs c = 1 to 3. A CommunicationException from the move is
                // logged and retried after 1 s, and any other exception propagates. After three
                // failed moves, shooting proceeds from the current position.
                try
                {
                    CheckAbort();
                    Tornado.MoveToExcept((int) Conversion.Gon2cc(hangle), (int)Conversion.Gon2cc(vangle), F_POSITION_AXIS.FI_IM_ANGLE_ALL);
                }
                catch (CommunicationException ex)
                {
                    log.Warn(string.Format(Loca.lize("{0}. attempt"), c) + ": " + ex.Message);
                    Thread.Sleep(1000);
                    continue;
                }
                break;
            }

            // shots
            int lcolliX = -1;
            int lcolliY = -1;
            byte lcolliADMax = 0;
            byte lcolliMaxMin = 0;
            byte lcolliDia = 0;
            byte lcolliDSpot = 0;

            // Stays 0 unless a shot event arrives during an attempt.
            double ldeuangle = 0;
            bool lreceivedShotCompleteEvent = false;
            Stopwatch sw = new Stopwatch();
            int retry = 0;
            bool lcolliMeasureOk = false;

            // Retries while attempts remain and the last reading was not OK or was blooming. For
            // example, with limit 12, an OK reading with MaxMin 14 repeats, and MaxMin 9 ends the
            // loop. If all three attempts bloom, lcolliMeasureOk stays true, so no exception is
            // thrown and the last reading is returned. After three full attempts retry is 4, so
            // the message below reports 3.
            while (retry++ < 3 && (!lcolliMeasureOk || lcolliMaxMin >= ColliMaxMinLimit))
            {
                CheckAbort();
                // This lock is held from before the shot starts until Monitor.Wait releases it.
                // OnUnexpectedEvent must take the same lock to pulse, so on another thread it
                // cannot deliver the completion pulse before this thread is waiting.
                lock (mLaserCompleteSyncLock)
                {
                    try 
                    {
                        // A ProfilerException is logged and followed by a 1 s pause. The continue
                        // then uses up one of the three attempts.
                        Tornado.Profiler.LaserShotStart(Conversion.NormalizeAngleGon(pDuTargetAngleV), pNbLaserShots, !pLimitedShot, true, false);
                    }
                    catch (ProfilerException ex)
                    {
                        log.Warn(ex.Message);
                        Thread.Sleep(1000);
                        continue;
                    }

                    Thread.Sleep(TimeSpan.FromMilliseconds(221.5)); // exakt so lange muss gewartet werden bis der gyro schwingt
                    // The collimator is read while this lock is held, so a shot event arriving
                    // meanwhile waits until Monitor.Wait below releases the lock.
                    lock (mLaserShotSyncLock)
                    {
                        EV_COLLI_MEASURE_MEASURESTATUS mStat = Tornado.Collimator.Measure(out lcolliX, out lcolliY, out lcolliADMax, out lcolliMaxMin, out lcolliDia, out lcolliDSpot);
                        // The rotation is applied before the reading is logged or checked, so logs
                        // and limits use scan-frame values.
                        CollimatorAxisTransform(ref lcolliX, ref lcolliY);

                        // The assignment inside the condition records the status for the retry
                        // loop and for the check after it.
                        if (!(lcolliMeasureOk = mStat == EV_COLLI_MEASURE_MEASURESTATUS.MEASURESTATUS_OK))
                        {
                            log.Warn($"Ux={lcolliX} Uy={lcolliY} ADMax={lcolliADMax} MaxMin={lcolliMaxMin} Diameter={lcolliDia} DeltaSpot={lcolliDSpot} [{mStat}]");
                            log.Warn(string.Format(Loca.lize("Collimator measure attempt #{0} failed."), retry));
                        }
                        else if (lcolliMaxMin >= ColliMaxMinLimit)
                        {
                            log.Warn($"Ux={lcolliX} Uy={lcolliY} ADMax={lcolliADMax} MaxMin={lcolliMaxMin} Diameter={lcolliDia} DeltaSpot={lcolliDSpot} [{mStat}]");
                            log.Warn($"Blooming: MaxMin {lcolliMaxMin} ist größer als {ColliMaxMinLimit}.");
                        }
                        else
                            log.Debug($"Ux={lcolliX} Uy={lcolliY} ADMax={lcolliADMax} MaxMin={lcolliMaxMin} Diameter={lcolliDia} DeltaSpot={lcolliDSpot} [{mStat}]");

                        sw.Start();
                        // Monitor.Wait releases the lock, waits up to 10 s for a pulse and
                        // reacquires the lock. On timeout the attempt counts as failed, and the
                        // continue skips both the stop and the completion wait.
                        if (!(lreceivedShotCompleteEvent = Monitor.Wait(mLaserShotSyncLock, 10000)))
                        {
                            log.Warn(string.Format(Loca.lize("Laser shot event timed out after {0:N1} seconds."), 5));
                            lcolliMeasureOk = false;
                            continue;
                        }

                        // Copied while the lock is still held, so a later shot event cannot
                        // replace the angle between the wake-up and the copy.
                        ldeuangle = mLaserShotDuActualAngle;
                    }
                    // Only shots started as unlimited are stopped explicitly here.
                    if (!pLimitedShot)
                        Tornado.Profiler.LaserShotStop(false);

                    // Waits up to 15 s for shot completion. A timeout is only logged and does not
                    // fail the point.
                    if (!Monitor.Wait(mLaserCompleteSyncLock, 15000))
                        log.Warn(string.Format(Loca.lize("Final laser shot event timed out after {0:N1}s."), 15000));
                }
            }

            // Reached only when the last attempt did not produce an OK status.
            if (!lcolliMeasureOk)
                throw new Exception(string.Format(Loca.lize("{0} collimator measure attempts failed."), retry - 1));

            TimeSpan scanDuration = DateTime.Now - starttime;
            float temperatur = float.NaN;
            // If the temperature read throws, temperatur stays NaN and the extremes are untouched.
            // The NaN then makes the point invalid.
            try
            {
                temperatur = Tornado.GetMemsTemperature(FI_MEMS_ID.ADIS);
                mTemperatureMin = Math.Min(mTemperatureMin, temperatur);
                mTemperatureMax = Math.Max(mTemperatureMax, temperatur);
                // Without a tracker, the estimate is taken as 20.0, which pulls the estimated
                // minimum toward 20.
                float estTemp = (float) (mChipsScanTempTracker?.CurrentTemperature ?? 20.0);
                mTemperatureMinEstimated = Math.Min(mTemperatureMinEstimated, estTemp);
                mTemperatureMaxEstimated = Math.Max(mTemperatureMaxEstimated, estTemp);
            }
            catch (Exception ex)
            {
                log.Warn(ex.Message);
            }
            float roomTemp = float.NaN;

            // Validity needs the shot event, an OK collimator status and a temperature. A reading
            // that still blooms after three attempts can still count as valid.
            bool lValid = (lreceivedShotCompleteEvent && lcolliMeasureOk && !float.IsNaN(temperatur));
            ChipsScanMeasure measurePos = new ChipsScanMeasure(scanDuration.TotalSeconds, lValid,
                pDuTargetAngleV, ldeuangle, vangle, lcolliX, lcolliY, lcolliADMax, lcolliMaxMin, lcolliDia, lcolliDSpot, temperatur, roomTemp);

            return measurePos;
        }

        /// <summary>
        /// Created by LutScan and kept afterward, so later Scan calls on this instance keep using
        /// its estimate.
        /// </summary>
        private TemperaturTracker mChipsScanTempTracker;

        /// <summary>
        /// The full LUT run: corrections set to variable values, a temperature tracker, collimator
        /// setup, warm-up, hot-pixel correction, a first k, waiting for the deflection unit to spin
        /// up, Scan, and a second k. It returns mScanData and passes both k values out in cc. Any
        /// failure, including a false from Scan, ends in an exception.
        /// </summary>
        public virtual IList<ChipsScanMeasure> LutScan(
                            double tVStart,
                            double tVStop,
                            int tVSteps,
                            int pVSlices,
                            int tVMaxLoops,
                            F_COLLI_SET_MODE_PARAM0 pColliMode,
                            int pColliAvg,
                            int pColliExpTime,
                            float pCdmcSpeed,
                            int pSettleTime,
                            int pWarmupTimeMin,
                            int pWarmupTimeMax,
                            double pTemperatureRange,
                            bool tSecondFace,
                            bool pStopOnMeasureFail,
                            bool pChipsScanGyroEffect,
                            out double kvalueStart,
                            out double kvalueEnd,
                            double[] pAdditionalAngles = null
        )
        {
            Status = "[{0}] LUT Prod Generation (Vers 03)";
            Progress = 1;
            log.Info(String.Format("[{0}] LUT Prod Generation (Vers 03)", Loca.lize("Start")));

            try
            {
                // Scan pushes and pops its own pair inside this one, so the variable-values mode
                // set here is restored only by this method's finally block.
                Tornado.PushCorrections();
                Tornado.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.FI_IM_CORRECT_MODE_VARIABLE_VALUES);

                // The tracker's window is pWarmupTimeMin + 10 seconds, and its filter starts from
                // the current MEMS temperature.
                mChipsScanTempTracker = new TemperaturTracker(Tornado, TemperatureUpdateInterval, TimeSpan.FromSeconds(pWarmupTimeMin + 10))
                {
                    Filter = new TemperatureEstimator(0.00027627, 2, Tornado.GetMemsTemperature(FI_MEMS_ID.ADIS))
                };

                // Warns when the rate derived from the exposure time exceeds the CDMC speed. For
                // example, 50 ms gives 1000/50 = 20, so speed 15 warns and speed 20 does not.
                if (1000f / pColliExpTime > pCdmcSpeed)
                    log.Warn(string.Format(Loca.lize("Exposure time {0} to small for CDMC rate {1:N2}."), pColliExpTime, pCdmcSpeed));

                // Warm-up and the k measurements use pixel averaging of 1 in pixel units. Scan
                // later sets the caller's own mode and averaging.
                Tornado.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.COLLI_SET_STATUS_PIX_AVG, 1, (byte)pColliExpTime);
                Tornado.Collimator.SetUnit(F_COLLI_SET_UNIT_UNIT.COLLI_SET_UNIT_PIX);
                Warmup(pCdmcSpeed, pWarmupTimeMin, pWarmupTimeMax, pTemperatureRange);

                // Runs after warm-up, so the hot-pixel correction uses the warmed-up sensor.
                Tornado.Collimator.CorrectHotpixel(CollimatorHotPixelIntensityMax, false);

                double k1 = Measure_k();
                log.Info(String.Format(Loca.lize("1st k-Measurement k = {0:N0}cc"), k1));
                Status = String.Format("1st k-Measurement k = {0:N0}cc", k1);

                #region snippet: append ChipsScan
                Tornado.CDMC.SetSpeed(pCdmcSpeed, false);

                // For example, a 300 s settle time with 240 s of spinning already done leaves 60
                // s. This is counted down in 1 s sleeps, with an abort check each second.
                RemainingSpinupTime = pSettleTime - Tornado.CDMC.SpiningTime.TotalSeconds;
                if (RemainingSpinupTime > 0)
                {
                    log.Info(String.Format(Loca.lize("Wait another {0:F0} s for the deflection unit to arrive."), RemainingSpinupTime));
                    Status = String.Format("Wait another {0:F0} s for the deflection unit to arrive.", RemainingSpinupTime);
                    // Unlike in Scan, a failure reading this variable is not caught here and
                    // aborts the whole LUT run.
                    uint lrefAngle = (uint)Tornado.IMVariables.GetVariable((ushort)F_FI_IM_VARIABLES_IDS.VAR_P_SCAN_PROD, Brimeto.TJ.Common.FiWrapper.Common.VarTypeID.General);
                    Tornado.MoveToExcept((int) GetHzScanAngle(), (int) lrefAngle, F_POSITION_AXIS.FI_IM_ANGLE_ALL);
                    do
                    {
                        Thread.Sleep(1000);
                        RemainingSpinupTime -= 1;
                        CheckAbort();
                    }
                    while (RemainingSpinupTime > 0);
                }
                #endregion snippet: append ChipsScan

                log.Info(String.Format(Loca.lize("The deflection unit has been rotating at {1:F0} Hz for {0:F0} s."), Tornado.CDMC.SpiningTime.TotalSeconds, pCdmcSpeed));

                // A false return, meaning Scan caught an exception, becomes an exception here, so
                // the second k is never measured.
                if (!Scan(tVStart, tVStop, tVSteps, pVSlices, tVMaxLoops, pColliMode, pColliAvg, pColliExpTime, pCdmcSpeed, tSecondFace, pStopOnMeasureFail, pChipsScanGyroEffect, pAdditionalAngles))
                    throw new Exception(Loca.lize("Chipsscan failed."));

                double k2 = Measure_k();
                log.Info(String.Format(Loca.lize("2nd k-Measurement k = {0:N0}cc"), k2));
                Status = String.Format("2nd k-Measurement k = {0:N0}cc", k2);

                // For example, k1 = 1200 and k2 = 1260 differ by 60 cc, which exceeds 50, so this
                // only warns.
                if (Math.Abs(k2 - k1) > 50)
                    log.Warn(Loca.lize("Large k-value drift during scan.") + 
                        String.Format(" delta_k = {0:N0}cc", Math.Abs(k2-k1)));

                kvalueStart = k1;
                kvalueEnd = k2;

                // The same list object that the next Scan on this instance will clear.
                return mScanData;
            }
            catch (OperationCanceledException)
            {
                log.Info(String.Format("[{0}] LUT Prod Generation (Vers 03)", Loca.lize("Canceled")));
                throw;
            }
            catch (Exception ex)
            {
                log.Error(String.Format("[{0}] LUT Prod Generation (Vers 03)", 
                    "Exception"), ex);
                // Logged with the exception and rethrown, so the caller receives no k values.
                throw;
            }
            finally
            {
                // Restores the corrections pushed above and raises LutScanFinished after success,
                // failure and cancellation alike.
                Tornado.PopCorrections();
                LutScanFinished?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Runs a fast CIK mirror measurement and returns only its deltaU. The other four outputs
        /// are discarded.
        /// </summary>
        protected virtual double Measure_k()
        {
            CIKMeasure tCikMeasure = new CIKMeasure(Tornado);
            // Forwards later changes of this procedure's Abort to the CIK measurement, so aborting
            // also reaches the running k measurement.
            PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName.Equals("Abort"))
                        tCikMeasure.Abort = Abort;
                };
            CheckAbort();
            Status = "Quick k-measurement";
            double dU, dV, deltaU, deltaV, seed;
            tCikMeasure.CollimatorMeasureFastKCIMirror(out deltaU, out dU, out dV, out deltaV, out seed);

            return deltaU;
        }

        #region class Warmup

        /// <summary>
        /// Erwärmt das Instrument und wartet auf Temperaturstabilität.
        /// </summary>
        /// <param name="pCdmcSpeed">CDMC generator rotational speed[1/s]</param>
        /// <param name="pWarmupTimeMin">Die Zeit mit konstanter Temperatur in Sekunden</param>
        /// <param name="pWarmupTimeMax">Die maximale Aufwärmzeit in Sekunden</param>
        /// <param name="pTempTolerance">Max temperature difference to previous measurement [°C]</param>
        public void Warmup(float pCdmcSpeed, int pWarmupTimeMin, int pWarmupTimeMax, double pTempTolerance)
        {
            // Makes sure the missing-spot warning is logged only once per Warmup call.
            bool log1 = false;
            TimeSpan lMaxWarmupTime = TimeSpan.FromSeconds(pWarmupTimeMax);

            Status = Loca.lize("Warmup instrument started");

            // Laser ausschalten
            try
            {
                // Stops any running shots first. An exception here is taken to mean the laser was
                // already off.
                Tornado.Profiler.LaserShotStop(true);
                Thread.Sleep(2000);
                log.Info("Stopped laser shots.");
            }
            catch (Exception)
            {
                log.Debug("Laser shots were already switched off.");
            }

            Tornado.CDMC.SetSpeed(pCdmcSpeed, false);

            try
            {
                // 1.) Messposition anfahren

                int lVAngle = (int) Tornado.IMVariables.GetVariable((ushort)F_FI_IM_VARIABLES_IDS.VAR_CALI_PROD_VANGLE);
                uint lHAngle = (uint) GetHzScanAngle();
                // Read by its numeric ID. It serves both as the V target of the move and, after
                // subtracting lVAngle, as the shot angle.
                uint lRotationAngle = (uint)Tornado.IMVariables.GetVariable((ushort)1110);
                Tornado.MoveToExcept((int)lHAngle, (int)lRotationAngle, F_POSITION_AXIS.FI_IM_ANGLE_ALL);
                Thread.Sleep(1000);

                // 2.) Starte Messung mit Drehung
                try
                {
                    // The shot angle is the difference between the rotation and V angles,
                    // normalized in cc and then converted to gon.
                    Tornado.Profiler.LaserShotStart(Conversion.cc2Gon(Conversion.NormalizeAngleCc((int)lRotationAngle - lVAngle)), 1, true, false, false);
                }
                catch (ProfilerException ex)
                {
                    // A failed start only warns, and the warm-up continues without the laser.
                    log.Warn("Laser not active during warmup. " + ex.Message);
                }
                Thread.Sleep(1000);

                // 3.1) Warte auf das thermisch stabile Gleichgewicht

                TemperaturTracker lTempTracker = new TemperaturTracker(Tornado, TemperatureUpdateInterval, TimeSpan.FromSeconds(pWarmupTimeMin + 10))
                {
                    Filter = new TemperatureEstimator(0.00027627, 2, Tornado.GetMemsTemperature(FI_MEMS_ID.ADIS))
                };

                // Measures the warm-up time against pWarmupTimeMax and for the final log.
                Stopwatch tStopWatch = new Stopwatch();
                tStopWatch.Start();

                // Minutes come from integer division, so 900 s shows as 15 and 90 s shows as 1.
                Status = string.Format(Loca.lize("Wait for constant temperature (within {0:N1}K for {1}min )"), pTempTolerance, pWarmupTimeMin / 60);
                log.Info(string.Format(Loca.lize("Wait for constant temperature to be reached (within {0:N1}K for {1})"),
                    pTempTolerance, TimeSpan.FromSeconds(pWarmupTimeMin).ToString("g")));

                // Ends when the tracker reports a stable temperature over pWarmupTimeMin within
                // the tolerance, when the maximum time has passed, or when SkipWarmUp is set. The
                // time limit is checked only before each pass, so the total can exceed it by one
                // pass of at least 6 s.
                while (!lTempTracker.IsTempered(pWarmupTimeMin, pTempTolerance, -273.15)
                    && tStopWatch.ElapsedMilliseconds < pWarmupTimeMax * 1000
                    && !SkipWarmUp)
                {
                    CheckAbort();
                    try
                    {
                        int ColliX, ColliY;
                        byte ADMaxRead, ColliMaxMin, ColliDia, ColliDSpot;
                        // The reading is used only to warn about a missing spot. Its values are
                        // discarded.
                        EV_COLLI_MEASURE_MEASURESTATUS tStatus = Tornado.Collimator.Measure(out ColliX, out ColliY, out ADMaxRead, out ColliMaxMin, out ColliDia, out ColliDSpot);

                        if (tStatus != EV_COLLI_MEASURE_MEASURESTATUS.MEASURESTATUS_OK)
                        {
                            if (!log1)
                            {
                                log1 = true;
                                log.Warn(Loca.lize("No laser spot visible in collimator during warmup."));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Warn("Collimator.Measure: " + ex.ToString());
                    }

                    // One pass per temperature update interval, plus the collimator measurement
                    // time.
                    Thread.Sleep(TemperatureUpdateInterval);

                    try
                    {
                            // Keeps MemsTTemperature current for observers during warm-up. Read
                            // failures are only logged.
                            MemsTTemperature = Tornado.GetMemsTemperature(FI_MEMS_ID.ADIS);
                    }
                    catch (Exception ex)
                    {
                        log.Warn("GetMemsTemperature: " + ex.ToString());
                    }

                }
                // A strict greater-than, so a loop that ended at exactly the limit logs no
                // warning.
                if(tStopWatch.ElapsedMilliseconds > pWarmupTimeMax * 1000)
                {
                    log.Warn(string.Format(Loca.lize("Maximum warm-up time {0} exceeded."), lMaxWarmupTime.ToString("g")));
                }

                Status = String.Format(Loca.lize("Warm up ended after {0}"), TimeSpan.FromMilliseconds((double)tStopWatch.ElapsedMilliseconds).ToString("g"));
                log.Info(String.Format(Loca.lize("Warm up ended after {0}"), TimeSpan.FromMilliseconds((double)tStopWatch.ElapsedMilliseconds).ToString("g")));

                // Reports the range the tracker saw over its sampled window, not over the whole
                // warm-up.
                log.Info(String.Format(Loca.lize("The temperature of the past {0} varied from {1:N1} ° C to {2:N1} ° C"),
                    lTempTracker.GetSampledTimeSpan.ToString("g"),
                    lTempTracker.MinimumTemperature,
                    lTempTracker.MaximumTemperature));
            }
            finally
            {
                try
                {
                    // Runs on normal exit, timeout, skip and abort, so the laser is stopped after
                    // every warm-up.
                    Tornado.Profiler.LaserShotStop(true);
                    Thread.Sleep(1000);
                }
                catch (Exception)
                {
                    log.Warn("Could not stop laser shots.");
                }
            }
        }

        #endregion class Warmup
        #region calc luts

        public virtual Lut CalcLutFromScanData(IList<ChipsScanMeasure> U, double k, bool InterpolateBlindSpot = true)
        {
            Status = Loca.lize("Look-up-table calculation");
            // Get SCALE_COLLI_PROD

            // MEDIUM
            float tScaleColli = 30.5f;
            try
            {
                // The instrument variable, in percent, replaces the 30.5 default when it can be
                // read.
                tScaleColli = (float)Tornado.IMVariables.GetVariable((ushort)F_FI_IM_VARIABLES_IDS.VAR_SCALE_COLLI_PROD);
                log.Debug($"Get VAR_SCALE_COLLI_PROD: {tScaleColli}");
            }
            catch (Exception)
            {
                log.Warn(String.Format(Loca.lize("Couldn't get SCALE_COLLI_PROD. Use default: {0}"), tScaleColli));
            }
            // For example, 30.5 becomes 0.305.
            tScaleColli /= 100; // % to points

            // For example, 402 scan points give n = 400 nodes, U[1] to U[400].
            int n = U.Count - 2;

            log.Info(Loca.lize("Calculate I/C lookup tables from scan data."));

            // Each table has 1024 entries of 0.390625 gon each, and 1024 × 0.390625 = 400 gon, one
            // full circle.
            int[] tableC = new int[0x400];
            int[] tableI = new int[0x400];
            bool[] validTable = new bool[0x400];
            double dugon0 = U[1].DuTargetAngle;
            double dugonN = U[n].DuTargetAngle;
            double duRange = dugonN - dugon0;
            // For example, dugon0 = 0 and dugonN = 399 with n = 400 give 399/399 = 1 gon per node.
            double duStep = duRange / (n - 1);

            // HACK unexplained jump in the grid indices between 19 and 20 (n-1)
            // remove it by averaging Ux,Uy at the jump result rows
            float ux0 = (U[0].Ux + U[1].Ux) / 2;
            float uy0 = (U[0].Uy + U[1].Uy) / 2;
            float uxN = (U[n].Ux + U[n + 1].Ux) / 2;
            float uyN = (U[n].Uy + U[n + 1].Uy) / 2;
            // Baseline slope per node. For example, ux0 = 100 and uxN = 140 with n = 401 give
            // 40/400 = 0.1 per node.
            float uxStep = (float)(uxN - ux0) / (n - 1);
            float uyStep = (float)(uyN - uy0) / (n - 1);

            // Indexed by node number 1 to n. Index 0 is never written.
            float[,] chscan2du0 = new float[2, n + 1];
            float[] duerror = new float[n + 1];
            float maxduerror = 0;
            for (int i = 1; i <= n; i++)
            {
                // Residual of node i from the straight line between the averaged ends.
                float tux = U[i].Ux - (ux0 + (i - 1) * uxStep);
                float tuy = U[i].Uy - (uy0 + (i - 1) * uyStep);

                // IEEERemainder wraps the difference into ±200 gon before the conversion to cc.
                // For example, actual 399.999 and target 0.001 differ by 399.998, which becomes
                // −0.002 gon instead of almost a full circle.
                duerror[i] = (float)Conversion.Gon2cc(Math.IEEERemainder(U[i].DuActualAngle - U[i].DuTargetAngle, 400));
                // Errors beyond 50 cc are logged and replaced by 0, so the node still gets an
                // entry, but without a DU correction.
                if (Math.Abs(duerror[i]) > 50)
                {
                    log.Warn(String.Format(Loca.lize("DU error at index {0} of {1}cc is unplausible big and therefore ignored in LUT calculation!"), i, duerror[i]));
                    duerror[i] = 0;
                }
                maxduerror = Math.Max(maxduerror, Math.Abs(duerror[i]));
                // C = k − tux·scale and I = tuy·scale + DU error. For example, k = 1000, tux = 10
                // and scale 0.305 give C = 996.95, which is stored as 997.
                chscan2du0[0, i] = (float)(k - tux * tScaleColli);
                chscan2du0[1, i] = (float)(tuy * tScaleColli + duerror[i]);

                var du = Conversion.NormalizeAngleGon(dugon0 + duStep * (i - 1));
                // For example, 100 gon maps to 100/0.390625 = 256. 399.9 gon gives 1023.74, which
                // rounds to 1024 and wraps to entry 0.
                int idx = (int)Math.Round(du / 0.390625) % 0x400;
                tableC[idx] = (int)Math.Round(chscan2du0[0, i]);
                tableI[idx] = (int)Math.Round(chscan2du0[1, i]);
                // Entries that no node reaches stay 0 and are marked invalid.
                validTable[idx] = true;
            }

            if (InterpolateBlindSpot)
            {
                // missnum counts the steps from the last node around to the first one. For
                // example, n = 1000 gives 25, so the loop below fills 24 entries. missidx is the
                // table entry of the last node.
                int missnum =  1024 - n + 1;
                int missidx = (int)Math.Round(Conversion.NormalizeAngleGon(dugonN) / 0.390625);

                // nicht vergessen vorzeichen aus dem VZ-Paper :z.B.:C(missidx) = k - ux1*scale-colli-prod
                // extrapolate fill blind spot in LUT (rotate-before effect at end of period)

                // get the C-I transfer function coefficients
                float ihr = (float)(chscan2du0[0, 1] - chscan2du0[0, n]) / missnum;
                float icr = (float)(chscan2du0[1, 1] - chscan2du0[1, n]) / missnum;

                // For example, with missnum 25, entries missidx+1 to missidx+24 are written,
                // wrapping past entry 1023 to 0.
                for (int i = 1; i < missnum; i++)
                {
                    // calculate LUT-values
                    tableC[(i + missidx) % 0x400] = (int)Math.Round(chscan2du0[0, n] + i * ihr);
                    tableI[(i + missidx) % 0x400] = (int)Math.Round(chscan2du0[1, n] + i * icr);
                    validTable[(i + missidx) % 0x400] = true;
                }
            }

            // Uses whatever the last Scan on this instance left there, including points not taken
            // from U.
            if (AdditionalScanData != null)
            {
                foreach (ChipsScanMeasure point in AdditionalScanData)
                {
                    double pointAngle = point.DuTargetAngle;
                    // The additional point is snapped to the nearest node of this grid. For
                    // example, dugon0 = 0, duStep = 1 and angle 250.4 give node 251.
                    int tableIndex = 1 + (int)Math.Round((pointAngle - dugon0) / duStep);

                    // The baseline value at node n is used for every additional point, not the
                    // value at the point's own node.
                    float tux = point.Ux - (ux0 + (n - 1) * uxStep);
                    float tuy = point.Uy - (uy0 + (n - 1) * uyStep);

                    var derr = (float)Conversion.Gon2cc(Math.IEEERemainder(point.DuActualAngle - point.DuTargetAngle, 400));
                    if (Math.Abs(derr) > 50)
                    {
                        log.Warn(String.Format(Loca.lize("DU error at index {0} of {1}cc is unplausible big and therefore ignored in LUT calculation!"), tableIndex, derr));
                        derr = 0;
                    }
                    maxduerror = Math.Max(maxduerror, Math.Abs(derr));
                    float cx = (float)(k - tux * tScaleColli);
                    float cy = (float)(tuy * tScaleColli + derr);

                    // The snapped node angle picks the table entry, so this point overwrites
                    // whatever the node loop or the blind-spot fill stored there.
                    double tang = Conversion.NormalizeAngleGon(dugon0 + duStep * (tableIndex - 1));
                    int idx = (int)Math.Round(tang / 0.390625) % 0x400;
                    tableC[idx] = (int)Math.Round(cx);
                    tableI[idx] = (int)Math.Round(cy);
                    validTable[idx] = true;
                }
            }

            if(maxduerror >= 50)
                log.Warn(Loca.lize("Vertical angular offset to large.") + " Max(|dV|) = " + maxduerror.ToString() + "cc");

            log.Info(Loca.lize("Calculated I/C lookup tables from scan data."));

            // Entries the scan never reached are marked invalid in the returned LUT.
            Lut lLuts = new Lut(tableC, tableI, k, validTable);
            return lLuts;
        }

        public static Lut LoadLutFile(string filename)
        {
            List<int> lC = new List<int>();
            List<int> lI = new List<int>();

            try
            {
                // Without a k line, k stays 0, and without a T line the temperature is 20.
                double k = 0;
                double temp = 20;
                int count = 0;
                bool header = false;
                using (StreamReader reader = new StreamReader(filename))
                {
                    while (!reader.EndOfStream)
                    {
                        // Counts every line read, blank and comment lines included, so the error
                        // message gives the line's position in the file.
                        count++;
                        var line = reader.ReadLine().Trim();
                        if (line == string.Empty)
                            continue;

                        if (line.StartsWith("#"))
                        {
                            // kommentare auswertung: erwarte: # k = 0
                            string[] toks = line.Split(new char[] { ';', '#', ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
                            // For example, "# k = 12.50" splits into "k", "=", "12.50". A line
                            // like "# k=12" gives one token and is skipped without a warning.
                            if (toks.Length == 3 && toks[1] == "=")
                            {
                                // k is parsed with the current culture, T with the invariant culture.
                                if (toks[0] == "k") { k = double.Parse(toks[2]); }
                                else if (toks[0] == "T") { temp = double.Parse(toks[2], CultureInfo.InvariantCulture); }
                                else log.Warn("Ignored value assignment " + toks[0] + toks[1] + toks[2]);
                            }
                        }
                        else if (!header)
                        {
                            // Überschrift 
                            //
                            // LUT_C;LUT_I

                            if (!line.StartsWith("LUT_C;LUT_I"))
                            {
                                // The first line that is neither blank nor a comment must be the
                                // header, otherwise loading fails.
                                throw new Exception("File '" + filename + "' is not a valid LUT CSV-file.");
                            }
                            header = true;
                        }
                        else
                        {
                            // Einträge

                            var toks = line.Split(new char[] { ';' });
                            int j = 0;
                            try
                            {
                                lC.Add(int.Parse(toks[j++]));
                                lI.Add(int.Parse(toks[j++]));
                            }
                            catch (Exception)
                            {
                                log.Error("Error in file '" + filename + "' line: " + count + " field: " + j);
                                throw;
                            }
                        }
                    }
                }

                // A file with no header and no data lines still loads, as empty tables.
                Lut lut = new Lut(lC.ToArray(), lI.ToArray(), k);
                lut.Temperatur = temp;
                log.Info("LUTs loaded from file '" + filename + "'");
                return lut;
            }
            catch (Exception ex)
            {
                // Every failure, including the format and parse errors above, is logged here and
                // rethrown.
                log.Error("Could not load LUTs from file '" + filename + "'" + ex.Message, ex);
                throw;
            }
        }

        public static void SaveLutFile(string filename, Lut lut)
        {
            try
            {
                // The StreamWriter(string) constructor overwrites an existing file.
                using (var stream = new StreamWriter(filename))
                {
                    var hdr = new string[]{
                        "k = " + lut.k.ToString("F2"),
                        "T = " + lut.Temperatur.ToString("F1", CultureInfo.InvariantCulture),
                        "DUspeed = " + lut.DUSpeed.ToString("F2", CultureInfo.InvariantCulture)
                    };
                    // The int tables are boxed to objects and written one row per index.
                    SaveVectorsToFile(stream, hdr, ";", new string[] { "LUT_C", "LUT_I" },
                        lut.CTable.ToList<int>().Cast<object>(),
                        lut.ITable.ToList<int>().Cast<object>()
                    );
                    log.Info("Saved instrument LUTs to file '" + filename + "'");
                }
            }
            catch (Exception ex)
            {
                log.Error("Could not save instrument LUTs to file '" + filename + "' Reason: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Writes the comment lines, an optional header and the vectors column by column, and
        /// returns true once done. Mismatched lengths raise an ArgumentException before anything is
        /// written.
        /// </summary>
        static private bool SaveVectorsToFile(StreamWriter stream, string[] pCommentLines, string fieldsep, string[] pHeaderNames, params IEnumerable<object>[] pVectors)
        {
            // The header may be null or empty. Otherwise it needs one name per vector.
            if (pHeaderNames != null && pHeaderNames.Length != 0 && pHeaderNames.Length != pVectors.Length)
                throw new ArgumentException("List of header names must be empty or of equal size of pVectors");

            // With no vectors nothing is written, not even the comments.
            if (pVectors.Length == 0)
                return true;

            foreach (IEnumerable<object> vec in pVectors)
                if (vec.Count() != pVectors[0].Count())
                    throw new ArgumentException("Vectors must have same number of elements");


            // The lines are joined with "\n# " so that each one gets its own '#'. For example, "k
            // = 1.00" and "T = 20.0" become "# k = 1.00\n# T = 20.0", and the final line ends with
            // the platform newline.
            if(pCommentLines != null)
                stream.WriteLine("# " + String.Join("\n# ",pCommentLines));
            if(pHeaderNames != null && pHeaderNames.Length != 0)
                stream.WriteLine(String.Join(fieldsep, pHeaderNames));

            // One buffer is reused for every row. Each value is formatted with ToString in the
            // current culture.
            string[] line = new string[pVectors.Length];

            for (int row = 0; row < pVectors[0].Count(); row++)
            {
                for (int lut = 0; lut < pVectors.Length; lut++)
                    line[lut] = pVectors[lut].ElementAt(row).ToString();

                stream.WriteLine(String.Join(fieldsep, line));
            }

            return true;
        }

        public class Lut
        {
            public int[] CTable { get; protected set; }
            public int[] ITable { get; protected set; }

            /// <summary>
            /// Entries are false where CalcLutFromScanData stored nothing. Constructed without a
            /// validity table, every entry is true.
            /// </summary>
            public bool[] ValidTable { get; protected set; }

            /// <summary>
            /// Das LUT-Kollimatorziel [1/cc]
            /// </summary>
            public double k { get; private set; }

            /// <summary>
            /// Die Temperatur die dem LUT zugrunde liegt [°C]
            /// </summary>
            public double Temperatur { get; set; } = double.NaN;


            /// <summary>
            /// Winkel / Zeit, mit der das DU während des Scannvorgangs bewegt wurde. 
            /// </summary>
            public double DUSpeed { get; set; } = double.NaN;

            /// <summary>
            /// If CollimatorMeasureAvg and CollimatorExposureTime are not defined (that is -1) then people assume:
            /// * Chipscan Average 1
            /// * CDMC 20 Hz
            /// * exposuretime 50 ms
            /// * V2-Cik
            /// * PWR 3565 or 3574
            /// 
            /// Produced by (see log file): FI_IM_SET_COLLIMATOR_UNIT Send 26 30 FF 0E 18 2D FF 00 00 00 00 01 05 00 14 00 00 00 00
            /// </summary>
            public int CollimatorExposureTime { get; set; } = -1;

            /// <summary>
            /// If CollimatorMeasureAvg is not defined (that is -1) then people assume:
            /// * Chipscan Average 1
            /// 
            /// Produced by (see log file): FI_IM_SET_COLLIMATOR_MODE Send 24 90 01 02 01 24 64 00 00
            /// </summary>
            public int CollimatorMeasureAvg { get; set; } = -1;

            /// <summary>
            /// Unit is points per CU. I.E. (CIK - Wert) / SCALE_COLLI_PROD / 61.4 * 3565 * 1E-6 / 7.2777E-5 * Hangabstand6
            /// </summary>
            public double CollimatorPixelScale { get; set; } = double.NaN;

            public double CdmcRotationRate { get; set; } = double.NaN;

            /// <summary>
            /// Checks that the lengths match and then keeps the given arrays themselves, not
            /// copies, so later changes to them show up in this object.
            /// </summary>
            public Lut(int[] pCTable, int[] pITable, double pk, bool[] pValidTable = null)
            {
                if (pCTable.Length != pITable.Length)
                    throw new ArgumentException(Loca.lize("Lookup tables I and C must have the same number of elements."), "pITable");

                CTable = pCTable;
                ITable = pITable;

                if(pValidTable != null)
                {
                    if (pValidTable.Length != pITable.Length)
                        throw new ArgumentException(Loca.lize("Validity table must have the same length as I/C tables."), nameof(pValidTable));
                    ValidTable = pValidTable;
                }
                else
                    ValidTable = Enumerable.Repeat(true, CTable.Length).ToArray();

                k = pk;
            }

            /// <summary>
            /// Lists the metadata as plain "key = value" lines without '#', then the same header
            /// and rows as the file. The text is therefore not in the format LoadLutFile reads, and
            /// numbers follow the current culture.
            /// </summary>
            public override string ToString()
            {
                var ret = base.ToString();

                using(var stream = new StringWriter())
                {
                    stream.Write(
                        "k = " + k + "\n" +
                        "T = " + Temperatur.ToString("N1") + "\n" +
                        "DUspeed = " + DUSpeed + "\n" +
                        "t_exposure = " + CollimatorExposureTime + "\n" +
                        "N_avg = " + CollimatorMeasureAvg + "\n" +
                        "n_cdmc = " + CdmcRotationRate + "\n" +
                        "SCALE_COLLI_PROD = " + CollimatorPixelScale + "\n" +
                        "\n" +
                        "LUT_C;LUT_I\n");

                    for (int i = 0; i < CTable.Length; i++)
                        stream.Write(CTable[i] + ";" + ITable[i] + "\n");

                    ret = stream.ToString();
                }

                return ret;
            }
        }

        #endregion calc luts
        #region field calibration

        /// <summary>
        /// Messt die Kollimatorachsenabweichung bei Rotation des CDMC.
        /// </summary>
        /// <param name="cdmcSpeed">CDMC Rotationsfrequenz [1/s]</param>
        /// <param name="pCdmcSettleTime">Die Wartezeit bis das CDMC eingeschwungen ist.</param>
        /// <param name="pShotNumber">The number of laser shots</param>
        /// <param name="precise">Do "precise" or "fast" field calibration</param>
        /// <param name="pOffsetX">Der Mittelwert am Rechts-Links-Drehen</param>
        /// <param name="pOffsetY">Der Mittelwert am Oben-Unten-Drehen</param>
        /// <param name="pAmpX">Die Amplituden am Rechts-Links-Drehen</param>
        /// <param name="pAmpY">Die Amplituden am Oben-Unten-Drehen</param>
        /// <param name="pStdDevX">Die Standardabweichung am Rechts-Links-Drehen</param>
        /// <param name="pStdDevY">Die Standardabweichung am Oben-Unten-Drehen</param>
        /// <param name="diag">CIK, CDMC or BOTH diagnostic messages</param>
        public void FieldCalibration(float cdmcSpeed, int pCdmcSettleTime, int pShotNumber, bool precise, out double pOffsetX, out double pOffsetY, out double pAmpX, out double pAmpY, out double pStdDevX, out double pStdDevY,
            FFieldCalibration_Req.F_FIELD_CALIBRATION_DIAGMODE diag = FFieldCalibration_Req.F_FIELD_CALIBRATION_DIAGMODE.CDMC)
        {
            // Set by the diagnostic handler once a diagnostic for the requested operation arrives.
            // WaitOne below blocks on it.
            AutoResetEvent tFieldCalibDiagReceived = new AutoResetEvent(false);

            // Seconds still needed for spin-up. For example, a 300 s settle time with 250 s
            // already spinning gives a 50 s blocking sleep, with no abort check during it.
            double remainingHalfs = pCdmcSettleTime - Tornado.CDMC.SpiningTime.TotalSeconds;
            if (remainingHalfs > 0)
            {
                Status = String.Format(Loca.lize("Wait {0:F0}s for the deflection unit to arrive."), remainingHalfs);
                log.Info(String.Format(Loca.lize("Wait another {0:F0} s for the deflection unit to arrive."), remainingHalfs));
                Thread.Sleep((int)(remainingHalfs * 1000));
            }
            log.Info(String.Format(Loca.lize("The deflection unit has been rotating at {1:F0} Hz for {0:F0} s."), Tornado.CDMC.SpiningTime.TotalSeconds, cdmcSpeed));

            if (precise)
                Status = String.Format(Loca.lize("FC precise (CDMC @{0}Hz)"), cdmcSpeed);
            else
                Status = "FieldCalib_DU_LUT_CIK";

            // Assigned for every diagnostic event from FIIM, but the wait is released only when
            // the operation matches the requested mode. The values read afterward come from the
            // latest diagnostic event received.
            Brimeto.TJ.THFiWrapper.IM.FieldCalibrationDiag_Evt tFieldCalibDiagnostic = null;
            FIWrapper.OnUnexpectedEvent tDiagDelegate = (sender, evmsg) =>
                {
                    if (sender == Tornado.FIIM && evmsg.FunctID == (short)Brimeto.TJ.THFiWrapper.IM.F_FI_IM_FCT_ID.FI_IM_FIELD_CALIBRATION_DIAG)
                    {
                        tFieldCalibDiagnostic = new Brimeto.TJ.THFiWrapper.IM.FieldCalibrationDiag_Evt(evmsg);
                        if (tFieldCalibDiagnostic.Operation == (precise ? Brimeto.TJ.THFiWrapper.IM.F_FIELD_CALIBRATION_OPERATION.FIELD_CALIBRATION_PRECISE : Brimeto.TJ.THFiWrapper.IM.F_FIELD_CALIBRATION_OPERATION.FIELD_CALIBRATION_FASCH))
                            tFieldCalibDiagReceived.Set();
                    }
                };

            try
            {
                // Subscribing before the calibration starts means a diagnostic sent during the
                // call is not lost.
                Tornado.FIIM.OnUnexpectedEvent += tDiagDelegate;

                // The CDMC speed is cast to int, so 19.9 Hz is passed as 19.
                Brimeto.TJ.THFiWrapper.IM.FieldCalibrationCompleted_Evt tFieldCalibCompleted =
                    Tornado.FieldCalibration(precise ? F_FIELD_CALIBRATION_OPERATION.FIELD_CALIBRATION_PRECISE : F_FIELD_CALIBRATION_OPERATION.FIELD_CALIBRATION_FASCH, 100000, (int)cdmcSpeed,
                        pShotNumber, 0, diag);

                // Waits up to 120 s. A missing diagnostic becomes a TimeoutException, and the out
                // values are never set.
                if (!tFieldCalibDiagReceived.WaitOne(120000))
                {
                    Status = Loca.lize("Field calibration diagnostic message timed out.");
                    throw new TimeoutException(Loca.lize("Field calibration diagnostic message timed out."));
                }

                // Any nonzero warning level counts as a failure, even when FailReason is OK.
                if (tFieldCalibCompleted.FailReason != EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON.FIELD_CALIBRATION_COMPLETED_OK || tFieldCalibCompleted.WarningLevel != 0)
                {
                    Status = string.Format(Loca.lize("The field calibration failed with the error value [{0}] and warning level [{1}]."),
                                                    tFieldCalibCompleted.FailReason, tFieldCalibCompleted.WarningLevel);
                    throw new Exception(string.Format(Loca.lize("The field calibration failed with the error value [{0}] and warning level [{1}]."),
                        tFieldCalibCompleted.FailReason, tFieldCalibCompleted.WarningLevel));
                }

                pOffsetX = tFieldCalibDiagnostic.OffsetX;
                pOffsetY = tFieldCalibDiagnostic.OffsetY;
                pAmpX = tFieldCalibDiagnostic.AmpX;
                pAmpY = tFieldCalibDiagnostic.AmpY;
                pStdDevX = tFieldCalibDiagnostic.StdDevX;
                pStdDevY = tFieldCalibDiagnostic.StdDevY;

                log.Info($"FieldCalibration {(precise ? "precise" : "fast")} " +
                    $"Offset=({pOffsetX:N0}, {pOffsetY:N0})cc " +
                    $"Amplitude=({pAmpX:N0}, {pAmpY:N0})cc " +
                    $"StdDev=({tFieldCalibDiagnostic.StdDevX:N0}, {tFieldCalibDiagnostic.StdDevY:N0})cc");

            }
            finally
            {
                // Always removes the handler, so later calibrations do not update this call's
                // state.
                Tornado.FIIM.OnUnexpectedEvent -= tDiagDelegate;
            }
        }

        /// <summary>
        /// Messt die Kollimatorachsenabweichung bei Rotation des CDMC, wie auch die Temperatur im MEMS und
        /// die Phasenverschiebung zwischen Rotation und Ruhe.
        /// </summary>
        /// <param name="cdmcSpeed">CDMC Rotationsfrequenz [1/s]</param>
        /// <param name="pCdmcSettleTime">Die Wartezeit bis das CDMC eingeschwungen ist.</param>
        /// <param name="pShotNumber">The number of laser shots</param>
        /// <param name="precise">Do "precise" or "fast" field calibration</param>
        /// <param name="pMxTemp">Die Temperatur an der Drei-Achs-Geschwindigkeitssensor Messung</param>
        /// <param name="pOffsetX">Der Mittelwert am Rechts-Links-Drehen</param>
        /// <param name="pOffsetY">Der Mittelwert am Oben-Unten-Drehen</param>
        /// <param name="pAmpX">Die Amplituden am Rechts-Links-Drehen</param>
        /// <param name="pAmpY">Die Amplituden am Oben-Unten-Drehen</param>
        /// <param name="pPhaX">Der P6-Wert aus der Kalibrierung in Radiant</param>
        /// <param name="pPhaY">Der P7-Wert aus der Kalibrierung in Radiant</param>
        /// <param name="diag">CIK, CDMC or BOTH diagnostic messages</param>
        public void FieldCalibration(float cdmcSpeed, int pCdmcSettleTime, int pShotNumber, bool precise, out double pMxTemp, out double pOffsetX, out double pOffsetY, out double pAmpX, out double pAmpY, out double pPhaX, out double pPhaY, 
            FFieldCalibration_Req.F_FIELD_CALIBRATION_DIAGMODE diag = FFieldCalibration_Req.F_FIELD_CALIBRATION_DIAGMODE.CDMC)
        {
            // Unlike the other overload, this one resets progress and checks for an abort before
            // the spin-up wait and before starting the calibration.
            Progress = 0;
            AutoResetEvent tFieldCalibDiagReceived = new AutoResetEvent(false);

            double remainingHalfs = pCdmcSettleTime - Tornado.CDMC.SpiningTime.TotalSeconds;
            if (remainingHalfs > 0)
            {
                // Checked once before the blocking sleep. The sleep itself cannot be interrupted
                // by an abort.
                CheckAbort();
                Status = String.Format(Loca.lize("Wait {0:F0}s for the deflection unit to arrive."), remainingHalfs);
                log.Info(String.Format(Loca.lize("Wait another {0:F0} s for the deflection unit to arrive."), remainingHalfs));
                Thread.Sleep((int)(remainingHalfs * 1000));
            }

            log.Info(String.Format(Loca.lize("The deflection unit has been rotating at {1:F0} Hz for {0:F0} s."), Tornado.CDMC.SpiningTime.TotalSeconds, cdmcSpeed));

            if (precise)
                Status = String.Format(Loca.lize("FC precise (CDMC @{0}Hz)"), cdmcSpeed);
            else
                Status = String.Format(Loca.lize("FC fast (CDMC @{0}Hz)"), cdmcSpeed);

            CheckAbort();


            Brimeto.TJ.THFiWrapper.IM.FieldCalibrationDiag_Evt tFieldCalibDiagnostic = null;
            // Same filter as in the other overload: only FIIM diagnostic events, and only the
            // requested operation releases the wait.
            FIWrapper.OnUnexpectedEvent tDiagDelegate = (sender, evmsg) =>
            {
                if (sender == Tornado.FIIM && evmsg.FunctID == (short)Brimeto.TJ.THFiWrapper.IM.F_FI_IM_FCT_ID.FI_IM_FIELD_CALIBRATION_DIAG)
                {
                    tFieldCalibDiagnostic = new Brimeto.TJ.THFiWrapper.IM.FieldCalibrationDiag_Evt(evmsg);
                    if (tFieldCalibDiagnostic.Operation == (precise ? Brimeto.TJ.THFiWrapper.IM.F_FIELD_CALIBRATION_OPERATION.FIELD_CALIBRATION_PRECISE : Brimeto.TJ.THFiWrapper.IM.F_FIELD_CALIBRATION_OPERATION.FIELD_CALIBRATION_FASCH))
                        tFieldCalibDiagReceived.Set();
                }
            };

            try
            {
                Tornado.FIIM.OnUnexpectedEvent += tDiagDelegate;

                Brimeto.TJ.THFiWrapper.IM.FieldCalibrationCompleted_Evt tFieldCalibCompleted =
                    Tornado.FieldCalibration(precise ? F_FIELD_CALIBRATION_OPERATION.FIELD_CALIBRATION_PRECISE : F_FIELD_CALIBRATION_OPERATION.FIELD_CALIBRATION_FASCH, 100000, (int)cdmcSpeed,
                        pShotNumber, 0, diag);

                if (!tFieldCalibDiagReceived.WaitOne(120000))
                {
                    Status = Loca.lize("Field calibration diagnostic message timed out.");
                    throw new TimeoutException(Loca.lize("Field calibration diagnostic message timed out."));
                }

                // Any nonzero warning level counts as a failure, just as with a failed reason.
                if (tFieldCalibCompleted.FailReason != EV_FIELD_CALIBRATION_COMPLETED_FAILTREASON.FIELD_CALIBRATION_COMPLETED_OK || tFieldCalibCompleted.WarningLevel != 0)
                {
                    Status = string.Format(Loca.lize("The field calibration failed with the error value [{0}] and warning level [{1}]."),
                                                    tFieldCalibCompleted.FailReason, tFieldCalibCompleted.WarningLevel);
                    throw new Exception(string.Format(Loca.lize("The field calibration failed with the error value [{0}] and warning level [{1}]."),
                        tFieldCalibCompleted.FailReason, tFieldCalibCompleted.WarningLevel));
                }

                pOffsetX = tFieldCalibDiagnostic.OffsetX;
                pOffsetY = tFieldCalibDiagnostic.OffsetY;
                pAmpX = tFieldCalibDiagnostic.AmpX;
                pAmpY = tFieldCalibDiagnostic.AmpY;
                // Phase and temperature are read from the raw Diag array by position. Changing an
                // index changes which diagnostic value is returned.
                pPhaX = tFieldCalibDiagnostic.Diag[4];
                pPhaY = tFieldCalibDiagnostic.Diag[7];
                pMxTemp = tFieldCalibDiagnostic.Diag[8];

                log.Info($"FieldCalibration {(precise ? "precise" : "fast")} " +
                    $"Offset=({pOffsetX:N0}, {pOffsetY:N0})cc " +
                    $"Amplitude=({pAmpX:N0}, {pAmpY:N0})cc " +
                    $"Phase=({pPhaX:N3}, {pPhaY:N3})rad " +
                    $"MxTemp={pMxTemp:N1}°C "
                    );
            }
            finally
            {
                // Removed on success and on failure alike.
                Tornado.FIIM.OnUnexpectedEvent -= tDiagDelegate;
            }
        }

        #endregion field calibration    
        #endregion public methods
        #region private / protected methods

        #region methods

        /// <summary>
        /// Handles only FIIM's laser-shot and shot-completed events and ignores everything else. It
        /// runs on whichever thread raises the event and wakes MeasureTempDrift through the two
        /// monitors.
        /// </summary>
        protected virtual void OnUnexpectedEvent(object sender, SNPFIMsg EvMsg)
        {
            if (sender == Tornado.FIIM)
            {
                if (EvMsg.FunctID == (ushort)F_FI_IM_FCT_ID.FI_IM_PROF_LASER_SHOOT) // 1110 = FI_IM_PROF_LASER_SHOOT
                {
                    // A shot event whose status is not OK is ignored, so the waiting attempt times
                    // out after 10 s.
                    ProfilerLaserShoot_Evt tLaserShot = new ProfilerLaserShoot_Evt(EvMsg);
                    if (tLaserShot.Status == Brimeto.TJ.Common.FiWrapper.Common.FI_STATE.FI_STATE_OK)
                    {
                        lock (mLaserShotSyncLock)
                        {
                            // The angle is stored in gon for MeasureTempDrift, and the raw radian
                            // value is kept as well.
                            mLaserShotDuActualAngle = Conversion.Rad2Gon(tLaserShot.LaserAngle);
                            mLaserShotLuminance = tLaserShot.Luminance;
                            mLaserShotDistance = tLaserShot.Distance;
                            mLaserShotAngle = tLaserShot.LaserAngle;
                            // Pulsed while the lock is held, as Monitor requires. PulseAll wakes
                            // every waiter.
                            Monitor.PulseAll(mLaserShotSyncLock);
                        }                        
                    }
                }
                else if (EvMsg.FunctID == (ushort)F_FI_IM_FCT_ID.FI_IM_PROF_LASER_CP) // 1111 = FI_IM_PROF_LASER_CP
                {
                    ProfilerLaserShootCompleted_Evt tLaserComplete = new ProfilerLaserShootCompleted_Evt(EvMsg);
                    // Completion is pulsed whatever the event contains.
                    lock (mLaserCompleteSyncLock)
                    {
                        Monitor.PulseAll(mLaserCompleteSyncLock);
                    }
                }
            }
        }

        protected void emitScanFinished()
        {
            // Handlers run synchronously on the caller's thread.
            ScanFinished?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Horizontal scan angle in cc. Subclasses can override it, and CollimatorAxisTransform
        /// rotates readings by its difference from the calibration angle.
        /// </summary>
        protected virtual uint GetHzScanAngle()
        {
            return (uint)Tornado.IMVariables.GetVariable((ushort)F_FI_IM_VARIABLES_IDS.VAR_CALI_PROD_HANGLE);
        }

        /// <summary>
        /// Rotates (Ux, Uy) by minus the difference between the calibration and scan H angles. In
        /// this class both angles come from the same variable, so the rotation is by 0. For
        /// example, a 100 gon difference gives −π/2, so (Ux, Uy) becomes (Uy, −Ux).
        /// </summary>
        protected virtual void CollimatorAxisTransform(ref int Ux, ref int Uy)
        {
            uint tCalibHAngle = (uint) Tornado.IMVariables.GetVariable((ushort)F_FI_IM_VARIABLES_IDS.VAR_CALI_PROD_HANGLE);
            // The uint difference is cast to int, so a scan angle above the calibration angle
            // gives a negative angle instead of a huge one.
            double dhangle = -Conversion.Gon2Rad(Conversion.cc2Gon((int)(tCalibHAngle - GetHzScanAngle())));
            double newUx = Ux * Math.Cos(dhangle) - Uy * Math.Sin(dhangle);
            double newUy = Ux * Math.Sin(dhangle) + Uy * Math.Cos(dhangle);
            // Math.Round rounds halves to the nearest even integer, so 2.5 becomes 2 and 3.5
            // becomes 4.
            Ux = (int) Math.Round(newUx);
            Uy = (int) Math.Round(newUy);
        }
        #endregion methods
        #endregion private / protected methods    
    }
}
