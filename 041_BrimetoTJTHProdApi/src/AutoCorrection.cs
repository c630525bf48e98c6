/*
 * Runs automated calibration routines on a surveying instrument: finding the vertical mechanical
 * stops, orienting the vertical axis with the collimator and laser pointer, MEMS tilt, mirror and
 * deflection-unit positions, EDM offset, and EDM power and blooming checks. Most public routines
 * follow one pattern. They push the instrument corrections, switch the correction mode, move axes
 * with MoveToExcept and read collimator spots, then compute results from averages of readings
 * taken on opposite faces, and restore the saved state in finally blocks. Issue is set to a
 * numeric code just before a step that can fail and set back to ErrorCodeTable.Ok after it, so
 * when an exception escapes it holds the code of the failing step, while Status and Progress
 * report the run. The routines share data through IM variables: FindVerticalOrientation writes
 * VAR_V_I_PROD, VAR_H_P_COLLI_PROD and VAR_SCALE_COLLI_PROD, which the mirror, MEMS and EDM-offset
 * routines read back, so that routine has to run first.
 */
using log4net;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// One instance keeps the results of its last runs in properties such as CollimatorMidPixel,
    /// CMirror, IMirror and MirrorSpotQuality. After a run that threw, these still hold the values
    /// of an earlier run or their initial defaults (-1, 0, double.MaxValue).
    /// </summary>
    public class AutoCorrection : InstrumentProcedure
    {
        /// <summary>
        /// Holds the code of the step now running, or of the step that failed last;
        /// ErrorCodeTable.Ok while nothing is pending. A caller that catches an exception from any
        /// routine can read it to learn which guarded step failed, because success paths reset it
        /// right after each step.
        /// </summary>
        public int Issue { get; set; }

        #region Find_Vertical_Stop

        /// <summary>
        /// Direction of search for vertical limit in coarse search
        /// </summary>
        public int SearchSpeedCoarse { get; set; } = 50000;

        /// <summary>
        /// Direction of search for vertical limit in fine search
        /// </summary>
        public int SearchSpeedFine { get; set; } = 5000;

        #endregion

        #region Find_ICO

        //---- specific adjust Collimator Parameters -----------
        /// <summary>
        /// Calculated Collimator offset of laser spot in X direction after last fine adjustment
        /// </summary>
        public int CollimatorCentiPixelAdjustX { get; private set; } = -1;

        /// <summary>
        /// Calculated Collimator offset of laser spot in Y direction after last fine adjustment
        /// </summary>
        public int CollimatorCentiPixelAdjustY { get; private set; } = -1;

        /// <summary>
        /// Difference Y3-Y4 of collimator positions that occured while fine adjustment of DU angle
        /// </summary>
        public int CollimatorDirectionalYDifference { get; private set; } = 0;

        /// <summary>
        /// Difference Y3-Y4 abort limit
        /// </summary>
        public int CollimatorDirectionalYDiffMax { get; set; } = 100;
        #endregion

        #region Find_CLaserPointer

        /// <summary>
        /// Laserpointer-Position im Kollimator (VFind_V_OrientationAR_H_P_COLLI_PROD/400gon)
        /// </summary>
        public int CLaserPointer { get; private set; }

        /// <summary>
        /// Position des LP-Spotmittelpunktes im AKF Bild (X, Y)
        /// </summary>
        public Tuple<int, int> CollimatorMidPixel { get; private set; } = new Tuple<int, int>(0, 0);

        #endregion

        #region Find_CMIRROR_AND_IMIRROR

        /// <summary>
        /// CMirror position after last measurement.
        /// </summary>
        public int CMirror { get; private set; }

        /// <summary>
        /// IMirror position after last measurement
        /// </summary>
        public int IMirror { get; private set; }

        #endregion

        #region Find_DU_P_FREE_PROD

        /// <summary>
        /// Laser intensity value (ADMax) for mirror spot recorded during adjustment of binocular
        /// </summary>
        public int LedCurrent1 { get; private set; }

        /// <summary>
        /// Laser intensity value (ADMax) for mirror spot recorded at the end of binocular adjustment
        /// </summary>
        public int LedCurrent2 { get; private set; }

        /// <summary>
        /// Backing field for MirrorSpotQuality. It stays at double.MaxValue until
        /// MeasureMirrorSpotQuality or Find_DU_P_FREE_PROD writes a measured deviation in pixels.
        /// </summary>
        double mMirrorSpotQuality = double.MaxValue;

        #endregion

        /// <summary>
        /// Starts signalled. As an AutoResetEvent it releases one waiter per Set and then resets
        /// itself; AutoCorrectionsLaserShotCompleted is what sets it.
        /// </summary>
        readonly AutoResetEvent _AutoCorrectionsLaserShotCompleted = new AutoResetEvent(true);

        /// <summary>
        /// Passes the instrument to the base procedure and starts with no pending issue code.
        /// </summary>
        public AutoCorrection(Instrument pTornado) : base(pTornado)
        {
            Issue = ErrorCodeTable.Ok;
        }

        #region Common Methods

        /// <summary>
        /// Event handler for a profiler laser-shot-completed event. Its only work is to signal
        /// _AutoCorrectionsLaserShotCompleted, so a thread blocked on that event resumes once the
        /// shot has finished.
        /// </summary>
        private void AutoCorrectionsLaserShotCompleted(ProfilerLaserShootCompleted_Evt ev)
        {
            _AutoCorrectionsLaserShotCompleted.Set();
        }

        /// <summary>
        /// One log4net logger for the whole class, named after the declaring type found by
        /// reflection and shared by all instances.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        /// <summary>
        /// Adjust the horizontal and vertical mechanical limit search position in AXIF memory.
        /// Difference between the two positions is determined
        /// Vertical stop is set to half way between the two limits
        /// </summary>
        /// <param name="tOverlap"></param>
        /// <returns>Calculated AXIF memory position in cc</returns>
        public int AdjustVerticalAxisMechanicalStop(out int tOverlap)
        {
            // The -1 start value is always overwritten before the only return is reached, because
            // every failure leaves the method through a rethrown exception instead.
            int tVarMechAdjustV = -1;
            const string lOK = "OK";
            log.Info($"[{"Start"}] Adjust vertical axis mechanical stop (Vers 01)");

            // Save vertical instrument position
            int tVert = Instrument.VAngle;

            // Save vertical axis orientation
            float tStoredVAxisOrientation = Instrument.TAM.GetAxisOrientation(TAM.Axis.Vertical);

            // The outer finally puts back the vertical axis orientation and the pushed corrections
            // even when the inner catches rethrow. On success tStoredVAxisOrientation has been
            // replaced by the computed midpoint, so the finally then writes the new orientation
            // instead of the one saved at entry.
            try
            {
                try
                {
                    // Paired with PopCorrections in the outer finally. Corrections are switched
                    // off for the whole stop search, so every FindLimit call sees angles taken in
                    // that mode.
                    Instrument.PushCorrections();
                    Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_CORRECTIONS_OFF);

                    int tVPositiveLimit = 0;
                    try
                    {
                        // First coarse search in the positive direction. A CommunicationException
                        // from it is sorted by its reported motor state below.
                        tVPositiveLimit = FindLimit(SearchSpeedCoarse);
                    }
                    catch (CommunicationException ex)
                    {
                        // A blocked motor in either direction is reported with its own Issue code
                        // and rethrown. Any other communication failure is handled as the axis
                        // already resting at a stop: the method backs off and retries the coarse
                        // search once, and a second failure goes to the outer catch.
                        if (ex.ReqResState == FI_STATE.FI_IM_MOTOR_BLOCKED_POS1)
                        {
                            Issue = 24;
                            throw;
                        }
                        if (ex.ReqResState == FI_STATE.FI_IM_MOTOR_BLOCKED_NEG1)
                        {
                            Issue = 23;
                            throw;
                        }
                        log.Warn("The instrument is probably already at its mechanical limit. Trying again.");
                        Status = "The instrument is probably already at its mechanical limit. Trying again.";
                        // Sets the vertical axis orientation 16 gon (160,000 cc) below the current
                        // angle before moving 10 gon down, so the retried coarse search gets room
                        // to run up to the stop again.
                        Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical,
                            (int)(Instrument.VAngle - Conversion.Gon2cc(16)), false);
                        Issue = 41;
                        // Issue 41 covers only this move and is reset to Ok right after it; the
                        // same bracketing is repeated around every guarded move in this method.
                        Instrument.MoveToExcept(Instrument.HAngle, (int)(Instrument.VAngle - Conversion.Gon2cc(10)),
                            F_POSITION_AXIS.POSITION_VERTICAL);
                        Issue = ErrorCodeTable.Ok;
                        tVPositiveLimit = FindLimit(SearchSpeedCoarse);
                    }

                    // Progress grows in nine steps of 11 up to 99, and the final line sets it to
                    // 100. The retry branch above adds no progress.
                    Progress += 11;
                    // Places the orientation 10 gon past the current angle and then moves to 10
                    // gon short of the coarse positive limit. The slower fine search that follows
                    // then approaches the same stop from a short distance.
                    Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical, (int)(Instrument.VAngle + Conversion.Gon2cc(10)),
                        false);
                    Status = "Move back and try again";
                    Issue = 41;
                    Instrument.MoveToExcept(Instrument.HAngle, (int)(tVPositiveLimit - Conversion.Gon2cc(10)),
                        F_POSITION_AXIS.POSITION_VERTICAL);
                    Issue = ErrorCodeTable.Ok;

                    Progress += 11;
                    Status = "Repeat find positive stop position with fine search speed";
                    int tVPositiveLimit2 = FindLimit(SearchSpeedFine);
                    Progress += 11;

                    Status = "Set temporary Limit";
                    // Temporary orientation 10 gon beyond the fine positive limit. The following
                    // move targets 380 gon below that limit, which on the 400 gon circle equals 20
                    // gon above it, to bring the axis near the opposite stop for the negative
                    // search.
                    Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical,
                        tVPositiveLimit2 + (int)Conversion.Gon2cc(10), false);
                    Issue = 41;
                    Instrument.MoveToExcept(Instrument.HAngle, (int)(tVPositiveLimit2 - Conversion.Gon2cc(380)),
                        F_POSITION_AXIS.POSITION_VERTICAL);
                    Issue = ErrorCodeTable.Ok;

                    Progress += 11;
                    Status = "Find negative stop position with coarse search speed";
                    // The negative stop is searched with the negated coarse speed. This is why
                    // SearchSpeedCoarse and SearchSpeedFine are expected to be positive: a
                    // negative value would swap the two search directions.
                    int tVNegativeLimit = FindLimit(-SearchSpeedCoarse);

                    Progress += 11;
                    Status = "Move back and try again";
                    // Mirror image of the positive case: the orientation is placed 10 gon below
                    // the current angle before backing off 10 gon above the coarse negative limit.
                    Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical,
                        (int)(Instrument.VAngle - Conversion.Gon2cc(10)), false);
                    Issue = 41;
                    Instrument.MoveToExcept(Instrument.HAngle, (int)(tVNegativeLimit + Conversion.Gon2cc(10)),
                        F_POSITION_AXIS.POSITION_VERTICAL);
                    Issue = ErrorCodeTable.Ok;

                    Progress += 11;
                    Status = "Repeat find positive stop position with fine search speed";
                    // Fine search toward the negative stop. Its result and tVPositiveLimit2 are
                    // the only limit values used in the final calculation; the coarse limits only
                    // position the axis.
                    int tVNegativeLimit2 = FindLimit(-SearchSpeedFine);
                    Progress += 11;

                    Issue = 41;
                    // Backs off 10 gon from the negative stop, so the axis is no longer pressed
                    // against it when the orientation is changed.
                    Instrument.MoveToExcept(Instrument.HAngle, (int)(tVNegativeLimit2 + Conversion.Gon2cc(10)),
                        F_POSITION_AXIS.POSITION_VERTICAL);
                    Issue = ErrorCodeTable.Ok;

                    Progress += 11;
                    // tOverlap is the span going upward around the circle from the fine negative
                    // stop to the fine positive stop. Example: negative stop 3,900,000 cc (390
                    // gon) and positive stop 100,000 cc (10 gon) give 100,000 + 4,000,000 -
                    // 3,900,000 = 200,000 cc.
                    tOverlap = PositiveAngleDiff(tVNegativeLimit2, tVPositiveLimit2);

                    // Midpoint between the two stops, wrapped back into the circle. Continuing the
                    // example: 3,900,000 + 100,000 = 4,000,000, which wraps to the start of the
                    // circle. Integer division of an odd overlap drops half a cc.
                    tVarMechAdjustV = (int)Conversion.NormalizeAngleCc(tVNegativeLimit2 + tOverlap / 2);

                    Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical, tVarMechAdjustV, false);

                    // Replaces the value saved at entry, so the outer finally keeps the new
                    // midpoint orientation instead of restoring the old one.
                    tStoredVAxisOrientation = tVarMechAdjustV;

                    log.Info($"[{"FOUND"}] Adjust vertical axis mechanical stop (Vers 01) TAM.AxisOrientationV = {Conversion.cc2Gon(tVarMechAdjustV)}gon");
                    Status = $"AxisOrientation = {Conversion.cc2Gon(tVarMechAdjustV)}gon found";
                    Progress += 11;

                    Issue = 41;
                    // Returns the vertical axis to the angle it had when the method started,
                    // keeping the current horizontal angle.
                    Instrument.MoveToExcept(Instrument.HAngle, tVert, F_POSITION_AXIS.POSITION_VERTICAL);
                    Issue = ErrorCodeTable.Ok;
                    Progress = 100;
                }
                catch (OperationCanceledException)
                {
                    log.Info(string.Format("[{0}] Adjust vertical axis mechanical stop (Vers 01)Msg: {0}", Loca.lize("Canceled")));

                    // Cancellation is logged at info level, not as an error, and rethrown
                    // unchanged.
                    throw;
                }
                catch (Exception ex)
                {
                    log.Error($"[{"Exception"}] Adjust vertical axis mechanical stop (Vers 01)Msg: {ex.Message}");
                    throw;
                }
            }
            finally
            {
                // Runs after FindLimit's own restore. On failure it writes back the orientation
                // read at entry; on success it writes the computed midpoint.
                Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical, (int)tStoredVAxisOrientation, false);
                Instrument.PopCorrections();
                log.Debug("System state restored.");
            }
            log.Info($"[{lOK}] Adjust vertical axis mechanical stop (Vers 01)");

            return tVarMechAdjustV;
        }

        /// <summary>
        /// Forward distance from pStart to pEnd after wrapping both into the circle, in the range 0
        /// to just under 4,000,000 cc (400 gon × 10,000). Example: start 3,990,000 and end 5,000
        /// give 5,000 + 4,000,000 - 3,990,000 = 15,000 cc; equal angles give 0.
        /// </summary>
        int PositiveAngleDiff(int pStart, int pEnd)
        {
            int tStart = (int) Conversion.NormalizeAngleCc(pStart);
            int tEnd = (int) Conversion.NormalizeAngleCc(pEnd);
            if (tEnd >= tStart)
                return tEnd - tStart;
            return tEnd + 400 * 10000 - tStart;
        }

        #region Find X3X4 for Find_V_Orientation

        /// <summary>
        /// Search for mechanical limit in vertical direction. Search direction and speed
        /// can be chosen independently by named parameters.
        /// Uses AXIF IT mode
        /// </summary>
        /// <param name="pSearchSpeed">Search speed in cc/s. Set sign for search direction</param>
        /// <returns>vertical mechanical limit position in cc</returns>
        public int FindLimit(int pSearchSpeed)
        {
            // Clears any issue left by an earlier step, so a code seen after this call belongs to
            // this search.
            Issue = ErrorCodeTable.Ok;

            // Needs 20 consecutive angle updates, each within 200 ms (at most 4 s in all), before
            // moving, so the search starts only on a running angle stream. CheckAbort is called on
            // each pass.
            for (int i = 0; i < 20; i++)
            {
                CheckAbort("");
                if (!Instrument.AngleUpdateEvent.WaitOne(200))
                {
                    Issue = 20;
                    throw new TimeoutException(Loca.lize("Angle update timed out."));
                }
            }

            //Initialize function variables
            int tVDeltaMax = 0;
            // Starting angle. All travel in the loop below is measured from it, in the search
            // direction.
            int tVOrigin = Instrument.VAngle;
            int tVLimit = tVOrigin;
            // Saved so the finally can restore the idle event rate that is raised below for denser
            // angle updates.
            F_SET_EV_IDLEDATA_RATE_RATE tIdleEventSave = Instrument.IdleEventRate;
            Status = "Find limit in progress...";
            int tCounterLimit = (int)(1.54f * pSearchSpeed);
            int tCounter = 0;
            // Fallback that the finally writes back if an exception occurs before the real
            // threshold is read.
            float tOSTValue = 400000.0f;
            // Saved so the finally can restore the orientation that is shifted just beyond the
            // start below.
            int tStoredVAxisOrientation = Instrument.TAM.GetAxisOrientation(TAM.Axis.Vertical);
            try
            {
                Instrument.SetIdleEventRate(F_SET_EV_IDLEDATA_RATE_RATE.EV_RATE_1_50S);

                // Set orientation small beyond the search direction
                Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical, (int)(pSearchSpeed > 0 ? tVOrigin - Conversion.Gon2cc(10) : (tVOrigin + Conversion.Gon2cc(10))), false);

                // Stops any constant-speed turn and waits 500 ms for standstill before the
                // threshold is read and lowered.
                Instrument.TurnConstSpeed(0, 0);
                Thread.Sleep(500); // Stillstand abwarten

                tOSTValue = Instrument.TAM.GetSwitchOffThreshold(TAM.Axis.Vertical);

                // The vertical switch-off threshold is lowered to 40000 only for the search; the
                // finally restores the value read just above.
                Instrument.TAM.SetSwitchOffThreshold(TAM.Axis.Vertical, 40000.0f, false);

                log.Info($"{"AutoCorrFindLimit: Start search at"} V ={Conversion.cc2Gon(tVOrigin)} @ {pSearchSpeed}cc/s");
                //---------------------------------------------------------------------------------
                Instrument.TurnConstSpeed(0, pSearchSpeed);
                // Reset discards a stale signal, so the five waits below count only updates that
                // arrive after the constant-speed turn has started.
                Instrument.AngleUpdateEvent.Reset();

                // Wait for the first 5 angle update events.
                // Synchronisation / wait for arrival at the last known orientation. (TAM holding)
                for (int cnt = 0; cnt < 5; cnt++)
                    if (!Instrument.AngleUpdateEvent.WaitOne(500))
                    {
                        Issue = 20;
                        throw new TimeoutException(
                            Loca.lize("Timeout while waiting for angle data"));
                    }
                //---------------------------------------------------------------------------------

                // Find extreme values
                while (tCounter < 10)
                {
                    // The loop ends once ten consecutive angle updates fail to exceed the farthest
                    // travel seen so far, meaning the axis is no longer advancing. Each update
                    // must arrive within 500 ms or Issue 20 and a timeout end the search.
                    CheckAbort("");
                    if (!Instrument.AngleUpdateEvent.WaitOne(500))
                    {
                        Issue = 20;
                        throw new TimeoutException(
                            Loca.lize("Timeout while waiting for angle data"));
                    }

                    // tDelta is the travel from the origin in the search direction: the forward
                    // distance for a positive speed, or 4,000,000 minus it for a negative speed.
                    // Example: origin 1,000,000, negative speed, angle 950,000: forward distance
                    // 3,950,000, so tDelta = 50,000 cc.
                    int tDelta = (pSearchSpeed >= 0)
                        ? PositiveAngleDiff(tVOrigin, Instrument.VAngle)
                        : (400 * 10000) - PositiveAngleDiff(tVOrigin, Instrument.VAngle);

                    // A small move against the search direction shows up as a travel close to a
                    // full circle (1,000 cc back gives 3,999,000). Anything at or above 398 gon is
                    // therefore treated as a bounce with Issue 21 rather than as a huge advance.
                    if (tDelta >= Conversion.Gon2cc(398))
                    {
                        Issue = 21;
                        throw new IssueException(Loca.lize("Bounce back while moving. Keep the instrument stable and quiet."), "\\7-8500-047\\131\\57E4C60\\2BD17BC3");
                    }

                    // Every new maximum restarts the count of stale updates, so only a true
                    // standstill at the farthest point ends the loop.
                    if (tDelta > tVDeltaMax)
                    {
                        tVDeltaMax = tDelta;
                        tCounter = 0; // Wurde der letzte Winkel noch übertroffen, fange an neu zu zählen.
                    }
                    else
                        tCounter++;
                }

                // A stop reached within 2 gon (20,000 cc) of the start is rejected with Issue 22;
                // the message treats this as the axis already sitting at the stop.
                if (tVDeltaMax <= Conversion.Gon2cc(2))
                {
                    Issue = 22;
                    throw new IssueException(Loca.lize("Approaching angle to small. Probably already at mechanical stop."), "\\7-8500-047\\131\\57E4C60\\2AE1B91F");
                }

                //Stop - this is the limit
                tVLimit = Instrument.VAngle;
                // The limit is the angle read once the loop has ended, which is at or very near
                // the farthest travel recorded.
                Status = string.Format(Loca.lize("Found mechanical stop at V ={0:N4}gon."), Conversion.cc2Gon(tVLimit));
                log.Info(string.Format(Loca.lize("Found mechanical stop at V ={0:N4}gon."), Conversion.cc2Gon(tVLimit)));
            }
            finally
            {
                // Restores state in the reverse order of the changes: stop turning, wait 250 ms,
                // then threshold, orientation and finally the idle event rate.
                Instrument.TurnConstSpeed(0, 0);
                Thread.Sleep(250); // Stillstand abwarten
                log.Debug(string.Format(Loca.lize("Restore TAM threshold limit and orientation.")));
                Instrument.TAM.SetSwitchOffThreshold(TAM.Axis.Vertical, tOSTValue, false);
                Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical, tStoredVAxisOrientation, false);
                Instrument.SetIdleEventRate(tIdleEventSave);

                log.Info($"{"AutoCorrFindLimit: Stop search at"} V = {Conversion.cc2Gon(Instrument.VAngle):F4}gon");
                // Waits 2.5 s, then up to 10 s for the angle stream to return. If it does not
                // return, the TimeoutException thrown from this finally replaces any exception
                // already leaving the try block.
                Thread.Sleep(2500); // nicht zu früh mit AngleUpdateEvent verwenden

                if (!Instrument.AngleUpdateEvent.WaitOne(10000))
                {
                    Issue = 20;
                    throw new TimeoutException(
                        Loca.lize("Angle measurement was not switched on again after TAM operation."));
                }
            }

            return tVLimit;
        }

        #endregion

        #region Find_CMIRROR_AND_IMIRROR

        /// <summary>
        /// Adjust laser pointer, mirror or deflection unit (binocular) with EDM respective ICO EDM target
        /// (Tornado only)
        /// </summary>
        /// <param name="pJustageMode">Mode can be Laserpointer, Mirror, or DeflectionUnit</param>
        /// <param name="pColliExposureTime">Valid exposure time for collimator images</param>
        /// <param name="pCdmcSpeed">Speed of adjust movements in gon/s</param>
        /// <param name="pDisplayCallback">Callback method for displaying the (new) collimator position</param>
        public void LaserPointer_Chips_Mirror_Adjust(JustageMode pJustageMode,
            int pColliExposureTime, float pCdmcSpeed, JustageDisplayFunction pDisplayCallback)
        {
            // Clears any previous issue before the mode checks below.
            Issue = ErrorCodeTable.Ok;

            TornadoInstrument tTornado = null;
            // get the instrument in the appropriate form
            if (pJustageMode == JustageMode.DeflectionUnit)
            {
                // Only the deflection unit mode uses TornadoInstrument members (CDMC, Profiler),
                // so only that mode rejects other instrument types, with Issue 1.
                tTornado = Instrument as TornadoInstrument;
                if (tTornado == null)
                {
                    Issue = 1;
                    throw new InvalidOperationException("Chipserror is implemented for Tornado only.");
                }
            }

            // For automated backup
            string lMode = (pJustageMode == JustageMode.DeflectionUnit) ? "Adjust Deflection Unit (Vers 04)"
                : (pJustageMode == JustageMode.Ico) ? "Adjust ICO (Vers 01)"
                : (pJustageMode == JustageMode.Laserpointer) ? "Laser Pointer Adjustment (Vers 01)" : "Adjust CU Mirror (Vers 01)";
            Status = lMode;
            string lModName = (pJustageMode == JustageMode.DeflectionUnit) ? "chips error"
                : (pJustageMode == JustageMode.Ico) ? "Adjust ICO"
                : (pJustageMode == JustageMode.Laserpointer) ? "Laser Pointer Adjustment" : "CU Mirror Adjustment";
            Progress = 0;

            log.Info(string.Format(lMode, "START"));
            // Perform adjustment algorithm until finished state is reached

            // Define local variables
            // Measurement results
            try
            {
                int tYdata;
                byte pMeasureQuality;

                try // finally for recovery after locally changed settings
                {
                    // Paired with PopCorrections in the outer finally. All four modes measure with
                    // UNCORR_INDICATIONS.
                    Instrument.PushCorrections();

                    Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_UNCORR_INDICATIONS);

                    int tVPosition;
                    // Base horizontal position from VAR_H_P_COLLI_PROD. The deflection unit mode
                    // turns it by 200 gon at once; the other modes turn it by 200 gon only before
                    // the second measurement.
                    int tVarHPColliProd =
                        (int)(uint)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_H_P_COLLI_PROD);
                    // spot for ICO adjustment was defined by LP adjustment
                    if (pJustageMode == JustageMode.Laserpointer ||
                        pJustageMode == JustageMode.Ico)
                    {
                        // Set Collimator parameters for detection of small LP spot
                        Instrument.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.F_ICO_CALIB_MODE, 1, 25);

                        // Switch Laser Pointer on with max intensity
                        Instrument.LaserPointer.Brightness = 100f;
                        // Laser pointer and ICO modes both use the small-spot calibration mode at
                        // full brightness, and both measure first at V = 200 gon.
                        Instrument.LaserPointer.On();
                        // Driving to predefined position for search of CX1 and CX2 in USR1.
                        // for ICO adjustment LPs position (offset subtracted) is used putting
                        // ICO target spot in the middle of the collimator image
                        tVPosition = (int)Conversion.Gon2cc(200);
                    }
                    else if (pJustageMode == JustageMode.DeflectionUnit)
                    {
                        // pColliExposureTime is cast to byte here, so it must lie in 0 to 255 for
                        // the value to be passed unchanged.
                        tTornado.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.F_CHIP_ERROR_MODE, 1,
                            (byte)pColliExposureTime);
                        tTornado.CDMC.SetSpeed(pCdmcSpeed);

                        Status = "Wait 2s for the deflection unit to stabilize";
                        log.Info("Warte 2000ms zur Stabilisierung der Ablenkeinheit");
                        Thread.Sleep(2000);

                        // Deflection unit mode takes its vertical target from VAR_V_P_DU_PROD. Its
                        // second measurement turns V by another 200 gon instead of turning H.
                        tVPosition = (int)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_V_P_DU_PROD);
                        tVarHPColliProd += (int)Conversion.Gon2cc(200);

                        // Laser for collimator image analysis
                        tTornado.Profiler.LaserShotStart(0, 1, true, false);
                        Status = "Wait 1s after power on Laser";
                        log.Info("Warte 1000ms nach Einschalten des Lasers");
                        Thread.Sleep(1000);

                    }
                    else
                    {
                        // CUs ICO is pretty large
                        SetAKFMode(Instrument, 1, 25);
                        // Mirror mode uses the large collimator mode from SetAKFMode and the
                        // vertical mirror position from VAR_V_P_MIRROR_PROD.
                        tVPosition =
                              (int)(uint)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_V_P_MIRROR_PROD);
                    }
                    // measurements  are based on AXIF IS centigon
                    Instrument.Collimator.SetUnit(F_COLLI_SET_UNIT_UNIT.F_COLLI_SET_UNIT_ISCU);

                    // First adjustment step (search for positions x1 and x2)
                    Status = "Move and Measure colli position 1";
                    int tX1;
                    int tCLaserPointerPx;
                    // First spot U1: X goes to tX1 and Y to tCLaserPointerPx, both in centi pixels
                    // because the collimator unit was set just above.
                    MoveAndMeasureColli(tVarHPColliProd,
                        tVPosition,
                        F_POSITION_AXIS.POSITION_BOTH,
                        out tX1, out tCLaserPointerPx,
                        out pMeasureQuality, "U1", 0);
                    Progress += 25;

                    // Between the two measurements only deflection unit mode changes the laser
                    // pulse setup and flips V by 200 gon; the other modes flip H by 200 gon.
                    // Either way the second spot is seen from the opposite face, so the averages
                    // below give the point midway between the two faces' spots.
                    if (pJustageMode == JustageMode.DeflectionUnit)
                    {
                        // Change laser pulse parameters
                        tTornado.Profiler.LaserShotStop(false);

                        Status = "Wait 0.5s after power off Laser";
                        log.Info("Warte 500ms nach Abschalten des Lasers");
                        Thread.Sleep(500);

                        // Restarts the profiler laser with different pulse parameters, after a 500
                        // ms pause with the laser off, and waits 1 s before the second
                        // measurement.
                        tTornado.Profiler.LaserShotStart(200, 1, true, true);
                        Status = "Wait 1s after power on Laser";
                        log.Info("Warte 1000ms nach Einschalten des Lasers");
                        Thread.Sleep(1000);

                        tVPosition += (int)Conversion.Gon2cc(200);
                    }
                    else
                    {
                        tVarHPColliProd += (int)Conversion.Gon2cc(200);
                    }

                    // First adjustment step (search for positions x1 and x2)
                    Status = "Move and Measure colli position 2";
                    int tX2;
                    MoveAndMeasureColli(tVarHPColliProd,
                        tVPosition,
                        F_POSITION_AXIS.POSITION_BOTH,
                        out tX2, out tYdata, out pMeasureQuality, "U2", 0);
                    Progress += 25;

                    // Example: tX1 = 1,250 and tX2 = -850 centi pixels give (1,250 - 850) / 2 =
                    // 200 cpx, which is shown as 2.00 px.
                    CollimatorCentiPixelAdjustX = (tX1 + tX2) / 2; // Centi pixel

                    // Store result for method user
                    if (pJustageMode == JustageMode.DeflectionUnit)
                    {
                        // Deflection unit and ICO modes also average the two Y readings; the
                        // status line shows both values converted to pixels.
                        CollimatorCentiPixelAdjustY = (tCLaserPointerPx + tYdata) / 2; // Centi pixel
                        log.Info($"CollimatorCentiPixelAdjust is (dx, dy) = ({CollimatorCentiPixelAdjustX}, {CollimatorCentiPixelAdjustY}) cpx");

                        Status = $"Collimator Adjust X: {Math.Round(CollimatorCentiPixelAdjustX / 100.0, 2)}px";
                        Status = $"Collimator Adjust Y: {Math.Round(CollimatorCentiPixelAdjustY / 100.0, 2)}px";
                    }
                    else if (pJustageMode == JustageMode.Ico)
                    {
                        // ICO
                        CollimatorCentiPixelAdjustX = (tX1 + tX2) / 2; // Centi pixel
                        CollimatorCentiPixelAdjustY = (tCLaserPointerPx + tYdata) / 2; // Centi pixel
                        log.Info($"CollimatorCentiPixelAdjust is (dx, dy) = ({CollimatorCentiPixelAdjustX}, {CollimatorCentiPixelAdjustY}) cpx");

                        Status = $"Collimator Adjust X: {Math.Round(CollimatorCentiPixelAdjustX / 100.0, 2)}px";
                        Status = $"Collimator Adjust Y: {Math.Round(CollimatorCentiPixelAdjustY / 100.0, 2)}px";
                    }
                    else
                    {
                        // Laser pointer and mirror modes report no Y adjustment. int.MaxValue
                        // marks Y as not measured for the display callback.
                        CollimatorCentiPixelAdjustY = int.MaxValue;
                        log.Info($"Target of {lModName} is dx = {CollimatorCentiPixelAdjustX} cpx");
                    }

                    // LP Position while possibly remotely editing collimator position independent
                    // of move to normalized (0, 0) backup position.

                    EventHandler onBackupChanged =
                        delegate { Instrument?.MoveTo(tVarHPColliProd, tVPosition, F_POSITION_AXIS.POSITION_BOTH); };

                    // Display info button in collimator dialog
                    if (pJustageMode == JustageMode.Laserpointer)
                        Status = "Laser Pointer Adjustment running.";
                    else if (pJustageMode == JustageMode.Ico)
                        Status = "ICO Adjustment running.";
                    // The callback receives the mode, both adjustments and a handler that moves
                    // back to tVarHPColliProd and tVPosition. The closure captures these locals,
                    // so the handler uses their values after the second-face change, i.e. the last
                    // measuring position.
                    pDisplayCallback?.Invoke(pJustageMode, CollimatorCentiPixelAdjustX, CollimatorCentiPixelAdjustY, onBackupChanged);

                    Progress = 100;
                }
                catch (OperationCanceledException)
                {
                    log.Info(string.Format(lMode, Loca.lize("ABORTED")));
                    throw;
                }
                catch (Exception ex)
                {
                    log.Error(string.Format(lMode, "Exception") + $" Msg: {ex.Message}");
                    throw;
                }
            }
            finally
            {
                // Restore order: corrections first, then the light source that laser pointer or
                // deflection unit mode switched on, then TAM hold mode.
                Instrument.PopCorrections();

                // Switch laser pointer off
                if (pJustageMode == JustageMode.Laserpointer)
                    Instrument.LaserPointer.Off();
                else if (pJustageMode == JustageMode.DeflectionUnit)
                {
                    try
                    {
                        (Instrument as TornadoInstrument)?.Profiler.LaserShotStop(false);
                    }
                    catch (CommunicationException ex)
                    {
                        // A communication error while stopping the laser is only logged, so the
                        // remaining restore steps still run.
                        log.Debug(ex.Message); // TScom does not suppress an exception with EX_TIMEOUT
                    }
                }
                try
                {
                    // Wrapped on its own so a CommunicationException here does not skip the final
                    // log. Other exception types still escape the finally.
                    Instrument.TAM.SetHoldMode(false);
                }
                catch (CommunicationException ex)
                {
                    log.Debug(ex.Message); // Occurs with legacy instruments.
                }
                
                log.Info("System state restored.");
            }
            log.Info(string.Format(lMode, "OK"));
        }

        /// <summary>
        /// Moves to the given position and measures the collimator spot, trying the measurement three times.
        /// </summary>
        /// <param name="pHorizCc"></param>
        /// <param name="pVertCc"></param>
        /// <param name="pAxis"></param>
        /// <param name="Ux">Collimator x-value in cpx</param>
        /// <param name="Uy">Collimator y-value in cpx</param>
        /// <param name="ADMax">The maximum A/D-value of all laser spots</param>
        /// <param name="pLabel"></param>
        /// <param name="pProgress"></param>
        /// <returns></returns>
        public EV_COLLI_MEASURE_MEASURESTATUS MoveAndMeasureColli(int pHorizCc, int pVertCc,
            F_POSITION_AXIS pAxis, out int Ux, out int Uy, out byte ADMax, string pLabel = null, int pProgress = 0)
        {
            // C# requires every out parameter to be assigned on all paths, including the one that
            // throws below.
            Ux = Uy = 0;
            ADMax = 0;
            Issue = ErrorCodeTable.Ok;

            byte maximum;
            byte backgroundDev;
            byte deltaSpot;
            EV_COLLI_MEASURE_MEASURESTATUS tLastResult = 0;
            Instrument.MoveToExcept(pHorizCc, pVertCc, pAxis,
                "Move {2} to position " + pLabel + " = ({0}, {1}) gon.");

            bool ok = false;
            for (int i = 1; i <= 3; i++)
            {
                try
                {
                    tLastResult = Instrument.Collimator.Measure(out Ux, out Uy, out ADMax, out maximum, out backgroundDev, out deltaSpot);

                    ok = true;
                }
                catch (Exception)
                {
                    log.Warn($"Collimator measure {pLabel} not successful {i}.");
                }
            }
            // ok records whether at least one measurement attempt returned normally. If none did,
            // Issue 4 is set and a plain Exception is thrown. tLastResult holds the status of the
            // last attempt that returned.
            if (!ok)
            {
                Issue = 4;
                throw new Exception("Collimator measure failed.");
            }
            return tLastResult;
        }

        #endregion

        #region Find_Vertical_Orientation

        /// <summary>
        /// Find the orientation of the vertical axis.
        /// Uses TornadoInstrument
        /// </summary>
        /// <param name="pCLpLimit">Image limit for collimator laser pointer direction</param>
        /// <param name="pColliExposureTime">Exposure time of the instrument.</param>
        /// <param name="VStartOffset">Move this amount from the Position given by AXF for the vertical orientation.</param>
        /// <param name="tVarVIProd"></param>
        /// <param name="tVarHPColliProd"></param>
        /// <param name="tVarScaleColliProd">Centi gon per centi pixel</param>
        public void FindVerticalOrientation(int pCLpLimit,
            ushort pColliExposureTime,
            int VStartOffset,
            out int tVarVIProd, out uint tVarHPColliProd,
            out float tVarScaleColliProd)
        {
            // Clears any previous issue at the start of the run.
            Status = "Find V-Orientation (Vers 08)";
            Issue = ErrorCodeTable.Ok;
            // Prepare and define some variables
            int tCostFunctionMain;

            // tCostFunctionMain accumulates progress in steps of 6 across the three passes and the
            // final steps, and mirrors it into Progress.
            Progress = tCostFunctionMain = 0;
            log.Debug(string.Format("Find V-Orientation (Vers 08)", "Start"));

            try // do-finally for recovery of instrument state after locally changed settings
            {
                Instrument.PushCorrections();
                Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_CORRECTIONS_OFF);

                int tXp2 = -65535, tXp1 = 65535;
                int tYp2 = 0, tYp1 = 0;

                byte ADMax = 0;
                byte tMaxMin, tD, tDSpot;

                // The start V is the vertical axis orientation plus VStartOffset, wrapped into the
                // circle. tV3 keeps this start for every pass, while tV1 and tV2 are overwritten
                // by each search.
                uint tVTmp = Conversion.NormalizeAngleCc(Instrument.TAM.GetAxisOrientation(TAM.Axis.Vertical) + VStartOffset);

                int tV3;
                tV3 = (int)tVTmp;
                int tV2 = (int)tVTmp;
                int tV1 = (int)tVTmp;

                // memory position in alignment pin (can be accessed with LSN communication)
                tVarHPColliProd =
                    (uint)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_H_P_COLLI_PROD);
                log.Debug(
                    $"Move to initial position (VStop + {Conversion.cc2Gon(VStartOffset)}gon) = ({Conversion.cc2Gon(tVarHPColliProd)}, {Conversion.cc2Gon(tV3)})gon");
                Status =
                    $"Move to initial position (VStop + {Conversion.cc2Gon(VStartOffset)}gon) = ({Conversion.cc2Gon(tVarHPColliProd)}, {Conversion.cc2Gon(tV3)})gon";
                Instrument.MoveToExcept((int)tVarHPColliProd, tV3, F_POSITION_AXIS.POSITION_BOTH);
                // A one-second pause after each move lets the instrument settle before the next
                // collimator reading.
                Thread.Sleep(1000);  // Device needs some time to homogenize
                Progress = tCostFunctionMain += 6;

                // Only a HurricaneInstrument has its zoom and focus set to the laser pointer
                // position before the pointer is switched on.
                if (Instrument is HurricaneInstrument)
                    CollimatorSetZFLensPosForLaserPointer();
                Instrument.LaserPointer.Brightness = 100.0F; // Laserpointer full on => sets VAR_LP_CUR and LED

                Instrument.LaserPointer.On();

                Instrument.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.F_ICO_CALIB_MODE,
                    1, 25);

                //Find spot at the M(X1) position
                int tSearchSize = 120000; // in CC
                // All three passes run. Each one searches the spot vertically, measures it near
                // both edges and rotates the horizontal collimator position by the measured track
                // angle, so every pass starts from the horizontal angle corrected by the one
                // before.
                for (int retryLoop = 1; retryLoop <= 3; retryLoop++)
                {
                    log.Debug($"Begin measure trace #{retryLoop}");
                    Status = $"Begin measure trace #{retryLoop}";

                    Instrument.Collimator.SetExposureTime(pColliExposureTime);
                    Progress = tCostFunctionMain += 6;

                    // The search interval is reset to +120,000 cc (12 gon) from tV3 on every pass.
                    // SearchColliSpotInterval then replaces tV1 with the first spot edge and
                    // tSearchSize with the signed spot width.
                    tSearchSize = 120000;
                    tV1 = tV3;
                    log.Info(
                        $"Search spot {Conversion.cc2Gon(tV1)} (+{Conversion.cc2Gon(tSearchSize)})gon, Thresh=150/200 @ 4000cc/s");
                    Status =
                        $"Search spot {Conversion.cc2Gon(tV1)} (+{Conversion.cc2Gon(tSearchSize)})gon, Thresh=150/200 @ 4000cc/s";
                    SearchColliSpotInterval(ref tV1, ref tSearchSize,
                        (ushort)(int)AutoCorrection.LowerThreshold.Tornado,
                        (ushort)(int)AutoCorrection.UpperThreshold.Tornado, 4000);
                    tV2 = tV1 + tSearchSize;
                    Progress = tCostFunctionMain += 6;

                    // A spot width of 10,000 cc (1 gon) or less stops the procedure with Issue 1
                    // before any measurement.
                    if (tSearchSize <= 10000)
                    {
                        Issue = 1;
                        Status = string.Format(Loca.lize("Collimation error {0}cc to large."), tSearchSize);
                        throw new Collimator.CollimatorException(
                            string.Format(Loca.lize("Collimation error {0}cc to large."), tSearchSize),
                            FI_STATE.FI_COLLI_NO_ERROR,
                            FI_STATE.FI_EV_COLLI_NEW_COORD_NOCHG
                        );
                    }
                    //For U1 measurement
                    log.Debug($"Move vertical to position V1 + 2000 cc = {Conversion.cc2Gon(tV1 + 2000)}gon");
                    Status = $"Move vertical to position V1 + 2000 cc = {Conversion.cc2Gon(tV1 + 2000)}gon";
                    // U1 is measured 2,000 cc inside the first edge and U2 3,000 cc inside the
                    // second edge, so both readings lie within the found spot interval.
                    Instrument.MoveToExcept((int)tVarHPColliProd, tV1 + 2000, F_POSITION_AXIS.POSITION_VERTICAL);
                    Thread.Sleep(1000); // Device needs some time to homogenize
                    Progress = tCostFunctionMain += 6;

                    Instrument.Collimator.Measure(out tXp1, out tYp1,
                        out ADMax, out tMaxMin, out tD, out tDSpot);

                    log.Debug($"Collimator measure successful: U1({tXp1}, {tYp1}), MaxMin={tMaxMin}, D={tD}, DSpot={tDSpot}");

                    //For U2 measurement
                    log.Debug($"Move vertical to position V2 - 3000 cc = {Conversion.cc2Gon(tV2 - 3000)}gon");
                    Status = $"Move vertical to position V2 - 3000 cc = {Conversion.cc2Gon(tV2 - 3000)}gon";
                    Instrument.MoveToExcept((int)tVarHPColliProd, tV2 - 3000, F_POSITION_AXIS.POSITION_VERTICAL);
                    Thread.Sleep(1000); // Device needs some time to homogenize
                    Progress = tCostFunctionMain += 6;

                    Instrument.Collimator.Measure(out tXp2, out tYp2,
                        out ADMax, out tMaxMin, out tD, out tDSpot);

                    log.Debug($"Collimator measure successful: U2({tXp2}, {tYp2}), MaxMin={tMaxMin}, D={tD}, DSpot={tDSpot}");
                    // The horizontal correction that follows takes the direction of the spot track
                    // from U1 to U2, atan2(dY, dX), converts it to gon and then cc, and subtracts
                    // 1,000,000 cc (100 gon). Example: a track straight along +Y gives 100 gon and
                    // no correction, and a 0.1 gon slant shifts the horizontal position by 1,000
                    // cc.
                    Status = $"Collimator measure successful: U2({tXp2}, {tYp2}), MaxMin={tMaxMin}, D={tD}, DSpot={tDSpot}";
                    // Calculate new position of V-orientation
                    tVarHPColliProd = Conversion.NormalizeAngleCc(
                        (int)(Conversion.Gon2cc(Conversion.Rad2Gon(Math.Atan2(tYp2 - tYp1, tXp2 - tXp1))) -
                              1000000 + tVarHPColliProd));

                    log.Info($"Move to position (VStop + {Conversion.cc2Gon(VStartOffset)}gon) = ({Conversion.cc2Gon(tVarHPColliProd)}, {Conversion.cc2Gon(tV3)})gon");
                    Instrument.MoveToExcept((int)tVarHPColliProd, tV3, F_POSITION_AXIS.POSITION_BOTH);
                    Thread.Sleep(1000); // Device needs some time to homogenize
                    Progress = tCostFunctionMain += 6;
                }

                // After the last pass the two X readings must differ by less than 200 cpx (2 px);
                // otherwise the track is still slanted and Issue 2 is raised.
                if (Math.Abs(tXp1 - tXp2) >= 200)
                {
                    Issue = 2;
                    throw new Exception(Loca.lize("Bad horizontal direction."));
                }

                // Centre of the spot interval from the last pass; U3 is measured there.
                int tMidSpot = (tV1 + tV2) / 2;

                // Correct V-Orientation
                log.Debug($"Move to center position (V3= {Conversion.cc2Gon(tMidSpot)}gon)");
                Status = $"Move to center position (V3= {Conversion.cc2Gon(tMidSpot)}gon)";
                Instrument.MoveToExcept((int)tVarHPColliProd, tMidSpot, F_POSITION_AXIS.POSITION_VERTICAL);
                Thread.Sleep(1000); // Device needs some time to homogenize
                Progress = tCostFunctionMain += 6;

                Instrument.Collimator.Measure(out int tXp3, out int tYp3,
                    out ADMax, out tMaxMin, out tD, out tDSpot);

                log.Debug($"Collimator measure successful: U3({tXp3}, {tYp3}), MaxMin={tMaxMin}, D={tD}, DSpot={tDSpot}");
                Status = $"Collimator measure successful: U3({tXp3}, {tYp3}), MaxMin={tMaxMin}, D={tD}, DSpot={tDSpot}";

                // Turn to opposite direction
                Issue = 41;

                log.Debug(
                    $"Move to opposite horizontal position (VAR_H_P_COLLI_PROD + 200gon = {Conversion.cc2Gon(Conversion.NormalizeAngleGon(tVarHPColliProd + 2000000.0))}gon, *)");
                Status = $"Move to opposite horizontal position (VAR_H_P_COLLI_PROD + 200gon = {Conversion.cc2Gon(Conversion.NormalizeAngleGon(tVarHPColliProd + 2000000.0))}gon, *)";
                // The face change adds 2,000,000 cc (200 gon) to the horizontal angle and keeps
                // the current vertical angle for U4.
                Instrument.MoveToExcept((int)(tVarHPColliProd + 2_000_000.0), Instrument.VAngle,
                    F_POSITION_AXIS.POSITION_HORIZONTAL);
                Thread.Sleep(1000); // Device needs some time to homogenize
                Progress = tCostFunctionMain += 6;
                Issue = ErrorCodeTable.Ok;

                Instrument.Collimator.Measure(out int tXp4, out int tYp4,
                    out ADMax, out tMaxMin, out tD, out tDSpot);

                log.Debug($"Collimator measure successful: U4({tXp4}, {tYp4}), MaxMin={tMaxMin}, D={tD}, DSpot={tDSpot}");
                // Next, the scale is the vertical travel between the U1 and U2 positions, (V2 -
                // 3000) - (V1 + 2000) cc, times 100 over the Y change in cpx, giving cc per pixel.
                // Example: 20,000 cc travel with a Y change of 65,000 cpx gives about 30.8. An
                // unchanged Y reading makes this double division infinite instead of throwing.
                Status = $"Collimator measure successful: U4({tXp4}, {tYp4}), MaxMin={tMaxMin}, D={tD}, DSpot={tDSpot}";

                //Calculation of final values
                tVarScaleColliProd = (float)((100.0 * (tV2 - 3000 - (tV1 + 2000))) / (tYp2 - tYp1));
                // The mid pixel averages U3 and U4 and converts centi pixels to pixels in one
                // step, sum / 200. Example X: 1,500 and 2,500 cpx give 4,000 / 200 = 20 px.
                int tPixelX = (tXp3 + tXp4) / 200;
                int tPixelY = (tYp3 + tYp4) / 200;
                CollimatorMidPixel = new Tuple<int, int>(tPixelX, tPixelY);

                log.Debug($"Distance |X4-X3| = {Math.Abs(tXp4 - tXp3)} cpx");
                Status = $"Distance |X4-X3| = {Math.Abs(tXp4 - tXp3)} cpx";

                // 200 gon minus the mid spot angle, minus half the U4 - U3 Y difference converted
                // to cc (cpx × cc/px / 100, halved: / 200), wrapped. Example: mid 1,000,000, Y
                // difference 200 cpx, scale 30 gives 2,000,000 - 1,000,000 - 30 = 970,000 cc.
                tVarVIProd =
                    (int)Conversion.NormalizeAngleCc(
                        (int)(2_000_000 - tMidSpot - ((tYp4 - tYp3) * tVarScaleColliProd / 200.0)));
                // These three results are written to the IM variables below.
                // AutoCorrFindVPMirrorProd, GetVOrientationWithMems and FindEdmOffset read them
                // back later.
                log.Debug($"Set VAR_V_I_PROD         = {Conversion.cc2Gon(tVarVIProd):N4}gon");
                log.Debug($"Set VAR_H_P_COLLI_PROD   = {Conversion.cc2Gon(tVarHPColliProd):N4}gon");
                log.Debug($"Set VAR_SCALE_COLLI_PROD = {tVarScaleColliProd:N4}cc/px");

                // set vars
                Instrument.IMVariables.SetVariable((ushort)AlignmentPinVariableId.VAR_V_I_PROD, tVarVIProd);
                Instrument.IMVariables.SetVariable((ushort)AlignmentPinVariableId.VAR_H_P_COLLI_PROD, tVarHPColliProd);
                Instrument.IMVariables.SetVariable((ushort)AlignmentPinVariableId.VAR_SCALE_COLLI_PROD, tVarScaleColliProd);

                //Controlling residual error
                CLaserPointer = Math.Abs(tXp4 - tXp3) / 200;
                log.Debug($"CLaserPointer= {CLaserPointer}");
                // CLaserPointer is the U3/U4 X difference in whole pixels (|ΔX| / 200). The IM
                // variables are already written when this check throws, so a
                // BadAdjustmentException still leaves the new values stored.
                if (CLaserPointer >= pCLpLimit)
                {
                    Issue = 3;
                    throw new BadAdjustmentException(Loca.lize("Adjustment of laser pointer collimation necessary."));
                }

                Progress = 100;
            }
            catch (BadAdjustmentException)
            {
                // Passes through without the failure log, so this outcome is not logged as FAILED.
                throw;
            }
            catch (Exception)
            {
                log.Error(string.Format("Find V-Orientation (Vers 08)", Loca.lize("FAILED")));
                throw;
            }
            finally
            {
                // Runs whatever the outcome: laser pointer off, any constant-speed turn stopped,
                // corrections popped.
                Instrument.LaserPointer.Off();
                Instrument.TurnConstSpeed(0, 0);
                Instrument.PopCorrections();
            }
            log.Info(string.Format("Find V-Orientation (Vers 08)", "OK"));
        }

        /// <summary>
        /// Decide if "angle" is inside of an angle range from "start" to a length of "int".
        /// All Input will be normalized from -2000000 to 2000000.
        /// </summary>
        public static bool IsInsideRange(int Startcc, int Lengthcc, int anglecc)
        {
            // Lengths above a full circle (4,000,000 cc) are refused. A negative length measures
            // backwards from Startcc and is turned into a forward interval by swapping start and
            // end.
            if (Lengthcc > 4000000) throw new Exception("Interval must not be greater than full circle");

            Startcc = (int)Conversion.NormalizeAngleCc(Startcc);
            int tEnd = (int)Conversion.NormalizeAngleCc(Startcc + Lengthcc);
            if (Lengthcc < 0)
            {
                // Reverse start/end if Length is negative
                int swap = Startcc;
                Startcc = tEnd;
                tEnd = swap;
            }

            // A non-wrapping interval gets a plain inclusive test. Otherwise the interval crosses
            // zero, and the angle is inside when it lies below the end or above the start.
            // Example: start 3,900,000, length 200,000 gives end 100,000, so 50,000 is inside and
            // 2,000,000 is not. anglecc itself is not normalized, so callers must pass it in the
            // same range.
            if (Startcc <= tEnd)
                return Startcc <= anglecc && anglecc <= tEnd;

            return tEnd > anglecc || anglecc > Startcc;
        }

        /// <summary>
        /// Search the spot to get the new interval which was moved by parameter pSearchSpeed.
        /// Moves the instrument to the start position and lets the instrument move continuously with the search speed to find the two edges of the spot.
        /// Checks ADMax, AngleHz and AngleVert.
        ///
        /// We cannot directly measure the target signal dependend laser spot position because the
        /// difference of adjacent values is only {DeltaSpot}. For example collimator intensity for
        /// single target signals rarely exceeds 30.
        ///
        /// Precondition:
        /// Take the old value beacause the spot must be found only slightly above of the lower threshold.
        /// The old position and the (yet also old) size define a search interval which
        /// - is bigger than the spot +-2000cc and
        /// - smaller than the full angle difference between old and new position.
        /// Only in this interval a minimum and maximum of gray scale value will be searched
        /// by direct evaluation of collimator data.
        /// </summary>
        /// <param name="pStartV"></param>
        /// <param name="pIntervalSize"></param>
        /// <param name="pLowThresh">Interval size will be set to 0, spot to small</param>
        /// <param name="pUpperThresh"></param>
        /// <param name="pSearchSpeed">Speed of spot search </param>
        public void SearchColliSpotInterval(ref int pStartV, ref int pIntervalSize,
                                            ushort pLowThresh, ushort pUpperThresh, int pSearchSpeed)
        {
            // Preconditions:
            // - CMirror is loaded from DB (memory)
            // - HAngle == VAR_H_P_...COLLI/MIRROR_PROD from memory
            // - pStartV == VAR_V_P_...COLLI/MIRROR_PROD from memory
            // - Approx. direction of S40/S60_LP_CX1 refers to psearch speed (sign) but not its value

            bool ok = false;
            // A margin of 200 cc in the search direction. The range checks below widen the allowed
            // interval by this margin on the start side only, for both search directions.
            int tSearchDirection = (pSearchSpeed > 0) ? 200 : -200;

            // Assumption: psearch speed is relatively small
            int tV1 = pStartV;
            // Moves to the start angle on the current horizontal angle and pauses 1 s before spot
            // search events are enabled.
            Instrument.MoveToExcept(Instrument.HAngle, pStartV, F_POSITION_AXIS.POSITION_VERTICAL);
            Thread.Sleep(1000); // R7-58413 & R7-2826-553302 & R7-2826-543990

            int tV2;
            try // finally formaximal recovery after errors
            {
                // Spot search is switched on before the turn starts. Up to four queued completions
                // are then drained (each waited for up to 10 s, stopping at the first timeout).
                Instrument.Collimator.SearchSpot(true);

                int cnt = 4; // flush
                while (cnt-- > 0 && Instrument.Collimator.SearchSpotCompletedEvent.WaitOne(10000))
                {
                    // Event generiert, weiter flushen, um sicher nach ersten Ereignis nach StartMovement zu landen.
                }

                // Constant-speed vertical turn; its sign sets the search direction.
                Instrument.TurnConstSpeed(0, pSearchSpeed);

                // Find first shoulder of spot, minimum distance w.r.t. baseline level is [200]
                if (Instrument.Collimator.SearchSpotCompletedEvent.WaitOne(10000))
                {
                    // The first reading after the motion starts must be at or below the lower
                    // threshold, i.e. the search has to begin off the spot; a brighter reading
                    // raises Issue 5.
                    if (Instrument.Collimator.SpotADMax > pLowThresh)
                    {
                        Issue = 5;
                        throw new Collimator.CollimatorException(
                            $"Colli signal too bright. ({Instrument.Collimator.SpotADMax}/{pLowThresh})",
                            FI_STATE.FI_COLLI_NO_ERROR,
                            FI_STATE.FI_EV_COLLI_NEW_COORD_NOCHG
                        );
                    }
                }
                else
                {
                    Issue = 6;
                    throw new TimeoutException("Timeout while waiting for ADMax value.");
                }
                // Keeps reading while the brightness stays at or below the upper threshold, so the
                // loop ends at the rising edge. If it ends with ok false, a 10 s event timeout
                // happened, handled below with Issue 6.
                while ((ok = Instrument.Collimator.SearchSpotCompletedEvent.WaitOne(10000)) && Instrument.Collimator.SpotADMax <= pUpperThresh)
                {
                    CheckAbort("");
                    // screw overrun detection for this fast-moving search event loop

                    // Make sure that we stay inside the interval where bounds alreay contain the expected signal
                    if (!IsInsideRange((int)Conversion.NormalizeAngleCc(pStartV - tSearchDirection),
                        pIntervalSize + tSearchDirection,
                        Instrument.VAngle))
                    {
                        // Leaving the allowed interval before the edge is found is reported as too
                        // weak a signal, with Issue 7.
                        Issue = 7;
                        throw new Collimator.CollimatorException(
                            "Colli signal too weak.",
                            FI_STATE.FI_COLLI_NO_ERROR,
                            FI_STATE.FI_EV_COLLI_NEW_COORD_NOCHG
                        );
                    }
                }

                if (!ok)
                {
                    Issue = 6;
                    throw new TimeoutException("Timeout while waiting for ADMax value.");
                }

                // The angle wait scales with speed, 2,000,000 / |speed| ms: 500 ms at 4,000 cc/s
                // and 1,000 ms at 2,000 cc/s. A zero speed throws DivideByZeroException here.
                if (!Instrument.AngleUpdateEvent.WaitOne(2000000 / Math.Abs(pSearchSpeed)))
                {
                    Issue = 8;
                    throw new TimeoutException(Loca.lize("Timeout while waiting for angle data"));
                }
                // Record found V-angle
                tV1 = Instrument.VAngle;

                // Find second (inverted) shoulder of spot, maximum distance w.r.t. baseline level is [200]
                while ((ok = Instrument.Collimator.SearchSpotCompletedEvent.WaitOne(10000)) && Instrument.Collimator.SpotADMax >= pLowThresh)
                {
                    // The second loop runs while brightness stays at or above the lower threshold,
                    // so it ends at the falling edge. Entering at the upper threshold and leaving
                    // at the lower one gives a hysteresis band between the two levels.
                    CheckAbort("");
                    // screw overrun detection for this fast-moving search event loop

                    // Make sure that we stay inside the interval where bounds alreay contain the expected signal
                    if (!IsInsideRange((int)Conversion.NormalizeAngleCc(pStartV - tSearchDirection),
                        pIntervalSize + tSearchDirection,
                        Instrument.VAngle))
                    {
                        Issue = 7;
                        throw new Collimator.CollimatorException(
                            "Colli signal too weak.",
                            FI_STATE.FI_COLLI_NO_ERROR,
                            FI_STATE.FI_EV_COLLI_NEW_COORD_NOCHG
                        );
                    }
                }

                if (!Instrument.AngleUpdateEvent.WaitOne(2000000 / Math.Abs(pSearchSpeed)))
                {
                    Issue = 8;
                    throw new TimeoutException(Loca.lize("Timeout while waiting for angle data"));
                }
                tV2 = Instrument.VAngle;
                if (!ok)
                {
                    Issue = 6;
                    throw new TimeoutException("Timeout while waiting for ADMax value.");
                }

                // Subsequent function calculates the difference form old and new angle itself considering
                // the sign of the angle and sums up the difference on the already old pIntervalSize.
                // Thus, there is no need to calculate the difference in this function.
                log.Info(
                    $"Spot: V1 = {Conversion.cc2Gon(tV1)} gon  V2 = {Conversion.cc2Gon(tV2)} gon V2-V1 = {tV2 - tV1} cc");
            }
            finally
            {
                // Switches spot search off, stops the turn and waits 1 s, also when a check or
                // timeout above has thrown.
                Instrument.Collimator.SearchSpot(false);
                Instrument.TurnConstSpeed(0, 0);
                Thread.Sleep(1000);
            }

            // return the new position and interval size (probably less than the old and signed to know the direction in which is searched)
            pStartV = tV1;
            // Signed width. A positive search returns the forward distance V1 to V2; a negative
            // search returns minus the forward distance V2 to V1. Example: speed -2,000, V1
            // 1,500,000, V2 1,480,000 gives -20,000 cc, so V1 plus the width lands on V2.
            pIntervalSize = pSearchSpeed > 0
                ? PositiveAngleDiff(tV1, tV2)
                : - PositiveAngleDiff(tV2, tV1);
        }

        // CSI1/2 and X11 thread/device bound functions called locally
        private bool CollimatorSetZFLensPosForLaserPointer()
        {
            // Sets the lens to the laser pointer position. If that command fails with a
            // CommunicationException, zoom and focus are positioned from VAR_S30_LP_POS_ZOOM and
            // VAR_S30_LP_POS_FOCUS instead. Both paths return true; other exception types escape.
            try
            {
                log.Info($"Setze Linsenposition [{FI_IM_ZFLENSPOS.LASER_POINTER}]");
                (Instrument as HurricaneInstrument)?.ZoomFocus.SetZFLensPos((ushort)FI_IM_ZFLENSPOS.LASER_POINTER);
                // Gives the lens 500 ms to reach its position before the caller switches the laser
                // pointer on.
                Thread.Sleep(500);
                return true;
            }
            catch (CommunicationException)
            {
                if (Instrument is HurricaneInstrument blobby)
                {
                    log.Warn("Using Zoom/Lens position from IM variables.");
                    blobby.ZoomFocus.ZoomDrive.SetPosition((short)Instrument.IMVariables.GetVariable((ushort)ZfVariableId.VAR_S30_LP_POS_ZOOM, VarTypeID.VAR_TYPE_INT16), true);
                    blobby.ZoomFocus.FocusDrive.SetPosition((short)Instrument.IMVariables.GetVariable((ushort)ZfVariableId.VAR_S30_LP_POS_FOCUS, VarTypeID.VAR_TYPE_INT16), true);
                }

                return true;
            }
        }

        // CSI1/2 and X11 thread/device bound functions called locally
        private bool CollimatorSetZFLensPosAKF2()
        {
            // Only a HurricaneInstrument is changed: zoom to 0, a 200 ms pause, then focus 10
            // steps above the drive minimum. The result is always true.
            if (Instrument is HurricaneInstrument blobby)
            {
                log.Warn($"Using Zoom/Focus position (0, {(blobby.ZoomFocus.FocusDrive.Minimum)}) from IM variables.");
                blobby.ZoomFocus.ZoomDrive.SetPosition(0, false);
                Thread.Sleep(200);
                blobby.ZoomFocus.FocusDrive.SetPosition((short)(blobby.ZoomFocus.FocusDrive.Minimum + 10), false);
            }
            return true;
        }
        #endregion

        #region Find_VOrientation_USR1_CX1_CX2

        /// <summary>
        /// Find VAR_P_MEMS_PROD from a USR1 AXIF image.
        /// </summary>
        /// <param name="VStartOffset"></param>
        /// <returns></returns>
        public uint GetVOrientationWithMems(int VStartOffset)
        {
            int tMovementProgress = 0;
            Issue = ErrorCodeTable.Ok;
            uint vAngleVolatile = 0u;
            Progress = 0;
            log.Info($"[{"Start"}] Find VAR_P_MEMS_PROD (Vers 05)");

            try
            {
                // Paired with PopCorrections in the finally. The first moves and readings run with
                // corrections off.
                Instrument.PushCorrections();
                Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_CORRECTIONS_OFF);

                int tV = Instrument.TAM.GetAxisOrientation(TAM.Axis.Vertical) + VStartOffset;
                Instrument.MoveToExcept(Instrument.HAngle, tV, F_POSITION_AXIS.POSITION_VERTICAL);

                // Vertical scale in cc per MEMS digit; it turns each Y reading into an angle
                // correction.
                double tMemsScaleYcc =
                    (double)Instrument.IMVariables.GetVariable((ushort)MEMSVariableId.VAR_MEMS_SCALEY);

                log.Info($"Using MEMS scale VAR_MEMS_SCALEY = {tMemsScaleYcc:F2} cc/digit");

                MEMSMeasurement tResult = Instrument.Tilt.TiltMemsMeasureMems(FI_MEMS_ID.FI_MEMS_ID_YZ, 0);

                FI_MEMS_MEMSTYPE tMEMSType = tResult.MemsType;
                double tTestLimit;
                double tCommonAverageLimit;
                double tCommonMeasurementLimit;
                // Limits depend on the MEMS type: MEMSTYPE_5MN uses 12,000 / 1,000 / 300 digits,
                // all other types 30,000 / 5,000 / 1,000. The test limit applies to the first raw
                // reading, the measurement limit to the reading after the first correction, and
                // the average limit to the final check.
                if (tMEMSType == FI_MEMS_MEMSTYPE.MEMSTYPE_5MN)
                {
                    tTestLimit = 12000;
                    tCommonAverageLimit = 1000;
                    tCommonMeasurementLimit = 300;
                }
                else
                {
                    tTestLimit = 30000;
                    tCommonAverageLimit = 5000;
                    tCommonMeasurementLimit = 1000;
                }

                MEMSMeasurement tLastMeasurement;

                if (Math.Abs(tResult.YMeanValue) >= tTestLimit)
                {
                    Issue = 9;
                    throw new Exception($"MEMS measurement |{tResult.YMeanValue}| above limit of {tTestLimit}.");
                }

                // First correction: reading times scale is subtracted from the current V. Example:
                // 2,000 digits at 1.5 cc/digit moves V down by 3,000 cc.
                tV = (int)(Instrument.VAngle - (tResult.YMeanValue * tMemsScaleYcc));
                Instrument.MoveToExcept(Instrument.HAngle, tV, F_POSITION_AXIS.POSITION_VERTICAL);
                tMovementProgress += 10;
                Thread.Sleep(1000);
                tMovementProgress += 10;

                // Intermediate check after measurement
                tLastMeasurement = Instrument.Tilt.TiltMemsMeasureMems(FI_MEMS_ID.FI_MEMS_ID_YZ, 0);
                // After the first correction the residual must stay strictly below the measurement
                // limit, otherwise Issue 9.
                if (Math.Abs(tLastMeasurement.YMeanValue) >= tCommonMeasurementLimit)
                {
                    Issue = 9;
                    throw new Exception($"MEMS measurement |{tLastMeasurement.YMeanValue}| above limit of {tCommonMeasurementLimit}.");
                }

                // Second measurement
                Instrument.MoveToExcept(Instrument.HAngle + 2000000, Instrument.VAngle, F_POSITION_AXIS.POSITION_HORIZONTAL);
                tMovementProgress += 10;
                Thread.Sleep(1000);
                tMovementProgress += 10;
                // Reading on the opposite face (H turned 200 gon). It is not checked against a
                // limit; half of it feeds the result.
                tLastMeasurement = Instrument.Tilt.TiltMemsMeasureMems(FI_MEMS_ID.FI_MEMS_ID_YZ, 0);


                tResult = tLastMeasurement;
                int tMemsOffset = (int)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_V_I_PROD, VarTypeID.VAR_TYPE_INT32);
                // Current V minus half the face-two reading in cc, rounded, plus VAR_V_I_PROD,
                // wrapped. Example: V 1,000,000, reading 400 digits at 1.5 cc/digit gives 999,700;
                // with an offset of 970,000 the result is 1,969,700 cc.
                vAngleVolatile = Conversion.NormalizeAngleCc((int)Math.Round(Instrument.VAngle - ((tResult.YMeanValue * tMemsScaleYcc) / 2), 0) + tMemsOffset);

                log.Info($"[{"INFO"}] Find VAR_P_MEMS_PROD (Vers 05)" + $" VAR_V_P_MEMS_PROD = {Conversion.cc2Gon(vAngleVolatile)}gon");
                // Before the final check the correction mode changes to UNCORR_INDICATIONS; the
                // PopCorrections in the finally restores the pushed settings either way.
                Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_UNCORR_INDICATIONS);
                Instrument.MoveToExcept(Instrument.HAngle, (int)vAngleVolatile, F_POSITION_AXIS.POSITION_VERTICAL);
                tMovementProgress += 10;
                Thread.Sleep(1000);
                tMovementProgress += 10;

                tResult = Instrument.Tilt.TiltMemsMeasureMems(FI_MEMS_ID.FI_MEMS_ID_YZ, 0);

                // The final reading at the result position may not exceed the average limit,
                // otherwise Issue 9.
                if (Math.Abs(tResult.YMeanValue) > tCommonAverageLimit)
                {
                    Issue = 9;
                    throw new Exception($"MEMS measurement |{tResult.YMeanValue:F3}| above limit of {5000}.");
                }

                Progress = 100;
                log.Info($"VAR_V_P_MEMS_PROD = {Conversion.cc2Gon(vAngleVolatile)}gon");
                log.Info($"[{"OK"}] Find VAR_P_MEMS_PROD (Vers 05)");
                return vAngleVolatile;
            }
            catch (OperationCanceledException)
            {
                log.Info($"[{Loca.lize("Canceled")}] Find VAR_P_MEMS_PROD (Vers 05)");
                throw;
            }
            catch (Exception ex)
            {
                log.Error($"[{Loca.lize("FAIL")}] Find VAR_P_MEMS_PROD (Vers 05)", ex);
                throw;
            }
            finally
            {
                Instrument.PopCorrections();
            }
        }

        #endregion

        #region Find_V_P_MIRROR_PROD

        /// <summary>
        /// Find the vertical mirror position VAR_V_P_MIRROR_PROD by a coarse and a fine collimator spot search.
        /// Optionally determines c(mirror), i(mirror) and the collimator mid pixel.
        /// </summary>
        /// <param name="pVAR_V_P_MIRROR_PROD">Calculated vertical mirror position in cc</param>
        /// <param name="pVAR_V_P_MIRROR_CUST">Always 0</param>
        /// <param name="VStopOffset">Offset to the vertical axis orientation where the search starts</param>
        /// <param name="pFindMidPixel">Determine c(mirror), i(mirror) and mid pixel</param>
        public void AutoCorrFindVPMirrorProd(out uint pVAR_V_P_MIRROR_PROD, out uint pVAR_V_P_MIRROR_CUST,
            int VStopOffset, bool pFindMidPixel = true)
        {
            // Fixed thresholds, equal to the Tornado values of UpperThreshold and LowerThreshold
            // and used for every instrument type.
            ushort tUpperThreshold = 200;
            ushort tLowerThreshold = 150;
            // Negative size: the spot is searched downward over 120,000 cc (12 gon).
            int tSearchSize = -120000;
            pVAR_V_P_MIRROR_CUST = 0u;
            Progress = 0;
            Issue = ErrorCodeTable.Ok;
            Status = "Find vertical mirror position  (Vers 16)";
            log.Info(string.Format("Find vertical mirror position  (Vers 16)", "Start"));

            try
            {
                try
                {
                    // With a negative search size the start lies 120,000 cc above the orientation
                    // reference added below, so the downward search ends near that reference.
                    int tVStart = tSearchSize < 0 ? -tSearchSize : 0;
                    Instrument.PushCorrections();
                    Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_CORRECTIONS_OFF);
                    try
                    {
                        // The laser pointer must be off for the mirror spot; an exception from Off
                        // is only logged as already off.
                        Instrument.LaserPointer.Off();
                    }
                    catch (Exception)
                    {
                        log.Debug("Laserpointer already off");
                    }
                    Progress += 9;

                    tVStart += (int)Conversion.NormalizeAngleCc(Instrument.TAM.GetAxisOrientation(TAM.Axis.Vertical) + VStopOffset);

                    int tX, tY;
                    byte tAdMax, tMaxMin, tD, tDeltaSpot;
                    uint tHPColliProd =
                        (uint)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_H_P_COLLI_PROD);

                    Status = "Move to initial position";
                    Issue = 41;
                    Instrument.MoveToExcept((int)tHPColliProd, tVStart, F_POSITION_AXIS.POSITION_BOTH,
                        "Move {2}to initial position  (VAR_H_P_COLLI_PROD, VStop +" + Conversion.cc2Gon(VStopOffset) + "gon) = ({0}gon, {1} gon)");
                    Thread.Sleep(1000); // Device needs some time to homogenize
                    Issue = ErrorCodeTable.Ok;
                    Progress += 9;

                    SetAKFMode(Instrument, 1, 25);
                    Progress += 9;

                    EV_COLLI_MEASURE_MEASURESTATUS tStatus =
                        Instrument.Collimator.Measure(out tX, out tY, out tAdMax, out tMaxMin, out tD, out tDeltaSpot);
                    log.Info($"Collimator measure results: U=({tX}, {tY}) ADMax={tAdMax}, MaxMin={tMaxMin}, D={tD}, DeltaSpot={tDeltaSpot} [{tStatus}]");

                    // Reduce exposure time until the spot is not too bright
                    ushort tExposureTime = Instrument.Collimator.GetExposureTime();
                    // Exposure is scaled down proportionally to bring ADMax to about 50: new =
                    // floor(old × 50 / ADMax). Example: 400 at ADMax 200 gives 100; if ADMax then
                    // reads 60, floor(100 × 50 / 60) = 83. The loop ends at ADMax ≤ 50 or exposure
                    // 0.
                    while (tAdMax > 50 && tExposureTime > 0)
                    {
                        tExposureTime = (ushort)Math.Floor(tExposureTime * 50f / tAdMax);
                        Instrument.Collimator.SetExposureTime(tExposureTime);
                        Thread.Sleep(500);
                        tStatus = Instrument.Collimator.Measure(out tX, out tY, out tAdMax, out tMaxMin, out tD, out tDeltaSpot);
                        log.Info($"Reduce collimator exposure time to {tExposureTime}, ADMax = {tAdMax}");
                    }

                    // Fails if the spot is still brighter than 50 or the exposure was driven down
                    // to 0.
                    if (tAdMax > 50 || tExposureTime == 0)
                    {
                        log.Info("Hinweis: Möglicherweise stören Hotpixel im Kollimator die Messung aufgrund hoher Innentemperatur im Instrument.");
                        throw new Exception($"Reduce collimator exposure time failed with collimator status [{tStatus}]. Reduced exposure time would be {tExposureTime}. Measured ADMax is {tAdMax}.");
                    }
                    Progress += 9;
                    log.Info($"Initial collimator exposure time {tExposureTime}, ADMax = {tAdMax}");

                    Status = "Coarse search spot";
                    log.Info($"Coarse search spot {Conversion.cc2Gon(tVStart)} ({Conversion.cc2Gon(tSearchSize)}) gon| Thresh={tLowerThreshold}/{tUpperThreshold} @ -2000 cc/s");
                    int tV1 = tVStart;
                    // Coarse search at -2,000 cc/s. It returns the first edge in tV1 and a
                    // negative spot width in tSearchSize.
                    SearchColliSpotInterval(ref tV1, ref tSearchSize, tLowerThreshold, tUpperThreshold, -2000);
                    Progress += 9;
                    Status = "Coarse search spot success";

                    // Widen the interval for the fine search
                    tSearchSize += Math.Sign(tSearchSize) * Math.Max(4000, Math.Abs(tSearchSize));
                    // The width was widened just above by its own size, but by at least 4,000 cc,
                    // keeping its sign, and the start moves back by a quarter of the widened size.
                    // Example: width -10,000 becomes -20,000 and tV1 rises by 5,000; width -2,000
                    // becomes -6,000.
                    tV1 -= tSearchSize / 4;

                    Status = "Fine search spot";
                    log.Info($"Fine search spot {Conversion.cc2Gon(tV1)} (+{Conversion.cc2Gon(tSearchSize)}) gon | Thresh={tLowerThreshold}/{tUpperThreshold} @ -1000 cc/s");
                    // Fine search at half the coarse speed over the widened interval.
                    SearchColliSpotInterval(ref tV1, ref tSearchSize, tLowerThreshold, tUpperThreshold, -1000);
                    Progress += 9;

                    int tVarVIProd = (int)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_V_I_PROD);
                    // The spot centre (V1 plus half the negative width) plus VAR_V_I_PROD,
                    // wrapped. Example: V1 1,200,000, width -20,000, offset 970,000 gives
                    // 1,190,000 + 970,000 = 2,160,000 cc.
                    pVAR_V_P_MIRROR_PROD = Conversion.NormalizeAngleCc(tV1 + tSearchSize / 2 + tVarVIProd);

                    // Records MirrorSpotQuality at this position, before the i(mirror) correction
                    // below is applied.
                    MeasureMirrorSpotQuality((int)pVAR_V_P_MIRROR_PROD);

                    double tCMirrorPx = 0;
                    double tIMirrorPx = 0;
                    // When pFindMidPixel is false, tIMirrorPx stays 0, so the correction below is
                    // zero and CMirror, IMirror and CollimatorMidPixel keep their earlier values.
                    if (pFindMidPixel)
                    {
                        CIMirrorMidPixel(pVAR_V_P_MIRROR_PROD, out tCMirrorPx, out tIMirrorPx, out Tuple<int, int> tMidPixel);
                        CollimatorMidPixel = tMidPixel;
                        CMirror = (int)tCMirrorPx;
                        IMirror = (int)tIMirrorPx;
                    }
                    Progress += 9;

                    float tScaleColliProd = (float)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_SCALE_COLLI_PROD);
                    // Correction = scale × i(mirror) / 2. Example: scale 30 cc/px and i(mirror)
                    // 0.4 px add 6 cc, rounded before wrapping.
                    double tCorrection = tScaleColliProd * tIMirrorPx / 2;
                    log.Debug($"Correction of VAR_V_P_MIRROR_PROD by {tCorrection:F2}cc to cancel out i(mirror)");
                    pVAR_V_P_MIRROR_PROD = Conversion.NormalizeAngleCc((int)Math.Round(pVAR_V_P_MIRROR_PROD + tCorrection));

                    Status = "Fine search spot success";
                    Progress = 100;
                }
                catch (BadAdjustmentException)
                {
                    // Passes through without the generic error log.
                    throw;
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Find vertical mirror position  (Vers 16)", "Error") + $" Msg: {ex.Message}");
                    throw;
                }
            }
            finally
            {
                Instrument.PopCorrections();
            }
            log.Info(string.Format("Find vertical mirror position  (Vers 16)", "OK"));
        }

        #endregion

        #region USR1_CMIRROR

        /// <summary>
        /// Calculates iMirror, CMirror and the midCollimatorPixel
        /// </summary>
        /// <param name="tVPMirrorProd_calculated"></param>
        /// <param name="cMirrorPx"></param>
        /// <param name="iMirrorPx"></param>
        /// <param name="pMidPixel"></param>
        public void CIMirrorMidPixel(uint tVPMirrorProd_calculated, out double cMirrorPx, out double iMirrorPx,
            out Tuple<int, int> pMidPixel)
        {
            log.Info("Berechne c(Mirror), i(Mirror), Midpixel [px]");
            // Pushed before the try, so the finally pops only what this method pushed.
            Instrument.PushCorrections();
            try
            {
                int tXpx0, tXpx1;
                int tYpx0, tYpx1;
                byte tAdVal;

                Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_UNCORR_INDICATIONS);

                // memory position in alignment pin (can be accessed with LSN communication)
                uint tHPColliProd =
                    (uint)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_H_P_COLLI_PROD);

                // First collimator measurement with CSI (c-Index)
                SetAKFMode(Instrument, 1, 25);

                // tXpx0 and tXpx1 receive U1's X and Y; tYpx0 and tYpx1 below receive U2's X and
                // Y. The names follow the measurement, not the axis.
                EV_COLLI_MEASURE_MEASURESTATUS tRet =
                    MoveAndMeasureColli((int)tHPColliProd, (int)tVPMirrorProd_calculated,
                        F_POSITION_AXIS.POSITION_BOTH,
                        out tXpx0, out tXpx1, out tAdVal, "U1", 0);

                // Second measurement
                EV_COLLI_MEASURE_MEASURESTATUS tRet1 =
                    MoveAndMeasureColli((int)(tHPColliProd + Conversion.Gon2cc(200)), (int)tVPMirrorProd_calculated,
                        F_POSITION_AXIS.POSITION_HORIZONTAL,
                        out tYpx0, out tYpx1, out tAdVal, "U2", 0);

                // A non-zero measure status on either face, or an X reading beyond ±19,200 cpx
                // (192 px), fails with Issue 30; Y readings are not range-checked.
                if (tRet != 0 || tRet1 != 0 || Math.Abs(tXpx0) > 19200 || Math.Abs(tYpx0) > 19200)
                {
                    Issue = 30;
                    log.Error("Prüfen Sie ob der AKF Spot am Rand des Kollimators liegt.");
                    throw new Collimator.CollimatorException(
                        $"Fehlerhafte Kollimatormessung bei Midpixelbestimmung [{tRet}, {tRet1}]",
                        FI_STATE.FI_COLLI_NO_ERROR,
                        FI_STATE.FI_EV_COLLI_NEW_COORD_NOCHG
                    );
                }

                // The mid pixel averages both faces in pixels (sum / 200). c(mirror) and i(mirror)
                // are half the face differences in pixels. Example: U1 X 1,000 and U2 X 1,400 give
                // mid X 12 px and c(mirror) 2.0 px.
                pMidPixel = new Tuple<int, int>((tYpx0 + tXpx0) / 200, (tYpx1 + tXpx1) / 200);
                cMirrorPx = (tYpx0 - tXpx0) / 200.0;
                iMirrorPx = (tYpx1 - tXpx1) / 200.0;

                log.Info(
                    $"c(mirror)={cMirrorPx:F2}px i(mirror)={iMirrorPx:F2}px MidPixel=({pMidPixel.Item1}, {pMidPixel.Item2})px");
            }
            finally
            {
                Instrument.PopCorrections();
            }
        }

        #endregion

        #region USR1_CMIRROR_Extended

        /// <summary>
        /// Every write also logs the value; only this class can set it.
        /// </summary>
        public double MirrorSpotQuality
        {
            get => mMirrorSpotQuality;
            private set
            {
                mMirrorSpotQuality = value;
                log.Info($"Mirror spot quality = {value:N2}px");
            }
        }

        /// <summary>
        /// Searching for CS2 and ADMax for determine quality of beam deflection unit alignement
        /// (deviation of the mirror spot position from mid pixel in px)
        /// Optimal position is mirror spot located exactly on mid-pixel of sensor surface
        /// Good quality has a maximum deviation of - 0.3 px until + 0.3px in vertical direction
        /// </summary>
        /// <param name="vangle"></param>
        /// <returns></returns>
        public double MeasureMirrorSpotQuality(int vangle)
        {
            // Pushed before the try, so the finally pops exactly this push.
            Instrument.PushCorrections();

            // Fallback that the finally writes back if reading the hardware control byte throws;
            // otherwise the value read replaces it before anything is changed.
            byte tcolliexptime = 48;
            try
            {
                Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_UNCORR_INDICATIONS);

                SetAKFMode(Instrument, 1, 25);
                // Changed vars at end of function.
                tcolliexptime =
                    (byte)Instrument.GetSubSystemVariable(FunctionInterfaceID.COLLIMATOR,
                        THFiWrapper.Collimator.VARID_FI_COLLI.VAR_FI_COLLI_HW_CONTROL, VarTypeID.VAR_TYPE_UINT8_TPL);

                // Set collimator exposure time with illumination == "User" 
                Instrument.SetSubSystemVariable((byte)FunctionInterfaceID.COLLIMATOR,
                    (ushort)THFiWrapper.Collimator.VARID_FI_COLLI.VAR_FI_COLLI_HW_CONTROL, (byte)96, false);

                int X01, X02;
                byte ADMax;

                // Measure in mirror position
                AutoCorrMoveAndMeasureColli(Instrument.HAngle, vangle, F_POSITION_AXIS.POSITION_VERTICAL, out X01,
                    out X02, out ADMax, "U0", 0);

                // Switches the hardware control byte to 48 and measures again without moving,
                // because POSITION_ABSOLUTE skips the move in AutoCorrMoveAndMeasureColli.
                Instrument.SetSubSystemVariable((byte)FunctionInterfaceID.COLLIMATOR,
                    (ushort)THFiWrapper.Collimator.VARID_FI_COLLI.VAR_FI_COLLI_HW_CONTROL, (byte)48, false);

                AutoCorrMoveAndMeasureColli(Instrument.HAngle, vangle, F_POSITION_AXIS.POSITION_ABSOLUTE, out int X11,
                    out int X12, out ADMax, "U1", 0);

                // CS2 is U0(x) - U1(x) / 100
                log.Info($"Mirror spot quality = {Math.Abs(X11 - X01) / 100f:N2}px");
                // Quality is |X(U1) - X(U0)| in pixels (cpx / 100). Example: 1,230 and 1,200 cpx
                // give 0.30 px. The setter logs the value again.
                return MirrorSpotQuality = Math.Abs(X11 - X01) / 100f;
            }
            finally
            {
                // Restores the hardware control byte read at entry, then the corrections.
                Instrument.SetSubSystemVariable((byte)FunctionInterfaceID.COLLIMATOR,
                    (ushort)THFiWrapper.Collimator.VARID_FI_COLLI.VAR_FI_COLLI_HW_CONTROL, tcolliexptime, false);
                Instrument.PopCorrections();
            }
        }

        #endregion

        #region Find_DU_P_FREE_PROD

        /// <summary>
        /// Find the value for the IMVariable VAR_DU_P_FREE_PROD
        /// </summary>
        /// <param name="tDuStartAngle"></param>
        /// <param name="tDuEndAngle"></param>
        /// <returns></returns>
        public uint Find_DU_P_FREE_PROD(double tDuStartAngle, double tDuEndAngle)
        {
            try
            {
                // The type check runs inside the try, so a rejection is logged by the catch below
                // before it is rethrown.
                if (!(Instrument is TornadoInstrument)) throw new InvalidOperationException("Operation is implemented for Tornado instruments only.");

                Instrument.PushCorrections();
                Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_UNCORR_INDICATIONS);

                // Search spot in Face 1.
                int X01, X02;
                byte Ad1, Max1, Diff1, Spot1;
                byte ADMax = 0;

                // Get the starting values.
                SetAKFMode(Instrument, 1, 25);
                Progress += 9;

                // First LED current reading, taken before the deflection unit is turned.
                Tuple<F_COLLI_LED_SOURCE, ushort> ledcur1 = Instrument.Collimator.GetLED();
                LedCurrent1 = ledcur1.Item2;
                log.Info($"LED current measure 1 of source {ledcur1.Item1} is {ledcur1.Item2}");

                TornadoInstrument tornado = (Instrument as TornadoInstrument);

                // Fallback speed that the inner finally restores if reading the current CDMC speed
                // throws.
                double tCDMCOldSpeed = 41;
                try
                {
                    tCDMCOldSpeed = tornado.CDMC.Speed();

                    // Move to the middle of the range, to make sure that we do not overlap the mirror angle.
                    tornado.CDMC.TurnToAngle((tDuStartAngle + tDuEndAngle) / 2);
                    Progress += 9;

                    // Measures U3 at VAR_V_P_MIRROR_PROD plus 200 gon, the mirror position on the
                    // other face, with the deflection unit parked mid-range.
                    MoveAndMeasureColli(Instrument.HAngle, (int)((uint)Instrument.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_V_P_MIRROR_PROD, VarTypeID.VAR_TYPE_UINT32) + Conversion.Gon2cc(200)),
                                        F_POSITION_AXIS.POSITION_VERTICAL,
                                        out X01, out X02, out ADMax, "U3", 0);

                    // Search the free frame.
                    // Use the AdMax value to find it.
                    byte tMaxAdMax = 0;
                    double tAtAngle;
                    uint tAtAngleCC;
                    try
                    {
                        tornado.Collimator.SearchSpot(true);
                        log.Info(
                            $"Loop DU from {tDuStartAngle:F4} to {tDuEndAngle:F4}gon to find maximum value of ADMax");
                        int tScale = (int)(9D / (tDuEndAngle - tDuStartAngle));
                        tAtAngle = tDuStartAngle;
                        // Steps the deflection unit angle in whole gon from start to end
                        // inclusive. At each step it drains up to four queued spot events (5 s
                        // wait each), reads one fresh event and keeps the largest SpotADMax with
                        // its angle. Ties keep the earlier angle, and if no reading exceeds 0 the
                        // start angle is kept.
                        for (double tDuAngle = tDuStartAngle; tDuAngle <= tDuEndAngle; tDuAngle++)
                        {
                            (Instrument as TornadoInstrument).CDMC.TurnToAngle(tDuAngle);


                            int flush = 4; // flush
                            while (flush-- > 0 && tornado.Collimator.SearchSpotCompletedEvent.WaitOne(5000))
                            {
                                // Events generiert
                            }

                            if (tornado.Collimator.SearchSpotCompletedEvent.WaitOne(5000))
                            {
                                if (tMaxAdMax < (tornado.Collimator.SpotADMax))
                                {
                                    tMaxAdMax = (tornado.Collimator.SpotADMax);
                                    tAtAngle = tDuAngle;
                                }
                                log.Info(
                                    $"Measure ADMax = {tornado.Collimator.SpotADMax} (max. {tMaxAdMax}) @ DU = {tDuAngle} gon");
                            }
                            else throw new TimeoutException(Loca.lize("Timeout while waiting for collimator event."));
                        }
                        Progress += tScale;
                    }
                    finally
                    {
                        tornado.Collimator.SearchSpot(false);
                    }
                    log.Info($"Maximum ADMax ({tMaxAdMax}) found at DU = {tAtAngle} gon");
                    // The best angle is converted to cc for the return value; the turn below still
                    // uses gon.
                    tAtAngleCC = (uint)Conversion.Gon2cc(tAtAngle);

                    // Move to this angle and make sanity checks
                    tornado.CDMC.TurnToAngle(tAtAngle);
                    // As in MeasureMirrorSpotQuality, the spot at the best angle is measured with
                    // hardware control 96 and then 48, and the X difference in pixels becomes
                    // MirrorSpotQuality.
                    Instrument.SetSubSystemVariable((byte)FunctionInterfaceID.COLLIMATOR,
                                                     (ushort)THFiWrapper.Collimator.VARID_FI_COLLI.VAR_FI_COLLI_HW_CONTROL, (byte)96, false);

                    Instrument.Collimator.Measure(out X01, out X02, out Ad1, out Max1, out Diff1, out Spot1);
                    log.Info(
                        $"Collimator measure results: U0(DU_P_FREE_PROD)=({X01}, {X02}) ADMax={Ad1}, MaxMin={Max1}, D={Diff1},  DeltaSpot={Spot1} @ DUangle ={tAtAngle}gon");
                    Instrument.SetSubSystemVariable((byte)FunctionInterfaceID.COLLIMATOR,
                                                     (ushort)THFiWrapper.Collimator.VARID_FI_COLLI.VAR_FI_COLLI_HW_CONTROL, (byte)48, false);

                    Instrument.Collimator.Measure(out int X1, out int X2, out Ad1, out Max1, out Diff1, out Spot1);
                    log.Info(
                        $"Collimator measure results: U1(DU_P_FREE_PROD)=({X1}, {X2}) ADMax={Ad1}, MaxMin={Max1}, D={Diff1},  DeltaSpot={Spot1} @ DUangle ={tAtAngle}gon");

                    MirrorSpotQuality = Math.Abs(X1 - X01) / 100.0f;

                    // Second LED current reading, taken after the free position has been measured.
                    Tuple<F_COLLI_LED_SOURCE, ushort> ledcur = Instrument.Collimator.GetLED();
                    LedCurrent2 = ledcur.Item2;
                    log.Info($"LED current measure 2 of source {ledcur.Item1} is {ledcur.Item2}");

                    return tAtAngleCC;
                }
                finally
                {
                    // Restores the CDMC speed saved above, also when the scan throws.
                    tornado.CDMC.SetSpeed((float)tCDMCOldSpeed);
                }
            }
            catch (Exception ex)
            {
                log.Error($"[{"Error"}] Find VAR_DU_P_FREE_PROD (Vers 16)" + $" Msg: {ex.Message}");
                throw;
            }
            finally
            {
                Instrument.PopCorrections();
            }
        }
        #endregion

        #region EDM_Offset

        /// <summary>
        /// Find the free position of the deflection unit with the help of the profiler demotion.
        /// </summary>
        public int FindDuOffsetProfiler(float CdmcSpeed, byte ColliExposureTime, int VStart)
        {
            // Fallback exposure that the finally writes back if the current value cannot be read.
            ushort currentExpoTime = 900;
            TornadoInstrument tTornado = Instrument as TornadoInstrument;
            // The type check runs before any state is changed, so a wrong instrument type leaves
            // the instrument untouched.
            if (tTornado == null) throw new Exception("FindDuOffsetProfiler requires a Tornado instrument.");
            Progress = 0;

            log.Info($"[{"Start"}] Find EDM-Offset in IM (Vers 08)");

            float tCDMCOldSpeed = 41f;
            try
            {
                // A failed speed read is only logged; the finally then restores the 41 fallback.
                tCDMCOldSpeed = tTornado.CDMC.Speed();
            }
            catch (Exception ex)
            {
                log.Warn(Loca.lize("Could not get CDMC rate.") + ex.Message);
            }

            try
            {
                tTornado.PushCorrections();

                // Use correction means: All corrections are put on Angle readout.
                // the internal corrections are still hold back.
                tTornado.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_UNCORR_INDICATIONS);

                currentExpoTime = tTornado.Collimator.GetExposureTime();

                // Face 1 (CE)
                // Set speed for DU turn.
                tTornado.CDMC.SetSpeed(CdmcSpeed);

                log.Debug("Wait 1s to settle CDMC control...");
                Thread.Sleep(1000);
                // Warns when 1000 / exposure exceeds the deflection unit speed, and continues.
                // Example: exposure 20 gives 50, so any speed below 50 logs the warning.
                if (1000f / ColliExposureTime > CdmcSpeed)
                    log.Warn("Exposition time too small for choosen DU speed.");

                tTornado.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.F_CHIP_ERROR_MODE, 1, ColliExposureTime);
                tTornado.Collimator.SetUnit(F_COLLI_SET_UNIT_UNIT.F_COLLI_SET_UNIT_ISCU);

                Status = "Find EDM Offset in Face 1";
                // Face 1: DU angle 0, start VStart, interval -120,000 cc at -2,000 cc/s, upper
                // threshold 75, lower threshold 50, progress step 4.
                int VDuStart = FindEdmOffset(0, VStart, -120000, -2000, 75, 50, 4);

                // Change face
                // Go to the second measure.
                Status = "Find EDM Offset in Face 2";
                // Face 2 repeats the search with DU angle 200 and V turned by 200 gon.
                int VDuStop = FindEdmOffset(200,
                    (int)Conversion.NormalizeAngleCc(VStart + (int)Conversion.Gon2cc(200)),
                    -120000, -2000, 75, 50, 4);

                Progress = 100;
                uint VarPMirrorProd = (uint)tTornado.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_DU_I_EDM_PROD);

                // Mittelwert von DU_I_PROD
                int tVarDuIProd =
                     (int)Conversion.NormalizeAngleCc((VDuStart + VDuStop + (int)Conversion.Gon2cc(200.0)) / 2);

                // The value logged here averages both face results plus 200 gon and wraps the sum.
                // Example: 1,000,000 and 3,020,000 give (4,020,000 + 2,000,000) / 2 = 3,010,000
                // cc.
                log.Info($"DU_I_EDM_PROD = {tVarDuIProd}cc");
                log.Info($"[{Loca.lize("OK")}] Find EDM-Offset in IM (Vers 08)");
                return tVarDuIProd;
            }
            catch (OperationCanceledException)
            {
                log.Info($"[{Loca.lize("Canceled")}] Find EDM-Offset in IM (Vers 08)");
                throw;
            }
            catch (Exception ex)
            {
                log.Error(string.Format("[{0}] Find EDM-Offset in IM (Vers 08)",
                                    Loca.lize("FAILED") + $" Msg: {ex.Message}"));
                throw;
            }
            finally
            {
                // Restores turn, CDMC speed, exposure and corrections whether the run succeeded,
                // was canceled or failed.
                tTornado.TurnConstSpeed(0, 0);
                tTornado.CDMC.SetSpeed(tCDMCOldSpeed);
                tTornado.Collimator.SetExposureTime(currentExpoTime);
                tTornado.PopCorrections();
                log.Info("System state restored.");
            }
        }

        /// <summary>
        /// Calculate the position of a Face.
        /// At the first position and at an relative position to it.
        /// </summary>
        /// <returns>
        /// The DU offset angle in cc.
        /// </returns>
        int FindEdmOffset(double pDuAngle, int pVStartAngle,
            int pVSearchInterval, int pSearchSpeed,
            ushort pUpperColliThreshold, ushort pLowerColliThreshold,
            ushort ProgressStep = 0)
        {
            // Overwritten before the return; failures leave by exceptions.
            int tVDUCorrCC1 = -1;

            byte tAdVal = 0;

            Issue = ErrorCodeTable.Ok;
            TornadoInstrument tTornado = Instrument as TornadoInstrument;
            if (tTornado == null) throw new Exception("FindDuOffsetProfiler requires a Tornado instrument.");

            // Move in direction outside of search direction. pVSearchInterval is neg!
            uint tHPMirrorProd =
                (uint)tTornado.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_H_P_COLLI_PROD);

            // pSearchSpeed is the START SEARCH SPEED, not the end speed and can be signed by confusion

            if (pSearchSpeed < 0)
                pVStartAngle -= pVSearchInterval;

            // With a negative speed the start has just been shifted by minus the interval: an
            // interval of -120,000 puts it 120,000 cc above pVStartAngle, so the downward search
            // ends there.
            tTornado.MoveToExcept((int)tHPMirrorProd, pVStartAngle, F_POSITION_AXIS.POSITION_BOTH);
            Progress += ProgressStep;

            try
            {
                // The profiler laser runs for the whole search and all six readings; the finally
                // stops it.
                tTornado.Profiler.LaserShotStart(pDuAngle, 0u, true, false);
                tTornado.Collimator.SearchSpot(true);

                int tX1, tY1, tX2, tY2;
                int tSearchSize = pVSearchInterval;
                int tVStop1 = pVStartAngle;

                log.Info(
                    $"Search spot {Conversion.cc2Gon(pVStartAngle)} ({Conversion.cc2Gon(pVSearchInterval)}) gon| Thresh={pLowerColliThreshold}/{pUpperColliThreshold} @ {pSearchSpeed} cc/s");

                // Have AKF search the spot for us.
                // new_position and new_interval are ins/outs.
                SearchColliSpotInterval(ref tVStop1, ref tSearchSize, pLowerColliThreshold, pUpperColliThreshold,
                    pSearchSpeed);

                Progress += ProgressStep;

                // Centre of the found spot; tSearchSize is negative for these calls, so the centre
                // lies below tVStop1.
                int tV3 = (tVStop1 + (tSearchSize / 2)); // Halbe Strecke im Bereich -200gon < V < +200gon 

                log.Info($"Mid position (V1 + V2) / 2 = {Conversion.cc2Gon(tV3)}gon.");
                AutoCorrMoveAndMeasureColli(tTornado.HAngle, tV3, F_POSITION_AXIS.POSITION_VERTICAL, out tX1, out tY1, out tAdVal,
                    "U1", 0);
                Progress += ProgressStep;

                AutoCorrMoveAndMeasureColli((int)(tTornado.HAngle + Conversion.Gon2cc(200)), tV3,
                    F_POSITION_AXIS.POSITION_HORIZONTAL, out tX2, out tY2, out tAdVal, "U2", 0);
                Progress += ProgressStep;

                // Calculate the new position V2 (headtower turn)
                float tVScaleColliProdCc = 0.306f;
                // The scale is read from VAR_SCALE_COLLI_PROD and multiplied by 0.01 to give cc
                // per centi pixel. If the read fails, the 0.306 default is kept and a warning
                // logged.
                try
                {
                    tVScaleColliProdCc = (0.01f * (float)tTornado.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_SCALE_COLLI_PROD));
                    log.Info($"VAR_SCALE_COLLI_PROD = '{tVScaleColliProdCc}'cc/cpx.");
                }
                catch (Exception)
                {
                    log.Warn($"Could not get variable VAR_SCALE_COLLI_PROD. Use '{tVScaleColliProdCc}' instead.");
                }
                // First correction: half the U2 - U1 Y difference converted to cc. Example: scale
                // 0.3, Y 1,200 on U2 and 800 on U1 add 0.3 × 400 / 2 = 60 cc.
                tVDUCorrCC1 = (int)(tV3 + (tVScaleColliProdCc * (tY2 - tY1) / 2f));

                // Move in middle position (according to horizontal axis)
                AutoCorrMoveAndMeasureColli(tTornado.HAngle, tVDUCorrCC1, F_POSITION_AXIS.POSITION_VERTICAL, out int tX3,
                    out int tY3, out tAdVal, "U3", 0);
                Progress += ProgressStep;

                log.Info($"Move horizontal to position VAR_H_P_COLLI_PROD = {Conversion.cc2Gon(tHPMirrorProd)}gon");
                AutoCorrMoveAndMeasureColli((int)tHPMirrorProd, tVDUCorrCC1, F_POSITION_AXIS.POSITION_HORIZONTAL, out int tX4,
                    out int tY4, out tAdVal, "U4", 0);
                Progress += ProgressStep;

                // Calculate the new position V3 (headtower turn and rotate by 180°)
                // position can be calculated using both measurements, because the laser should
                // be centered on the crosshair. Using measurement 1 and 2 also resolves the sign ambiguity.
                tVDUCorrCC1 = (int)(tVDUCorrCC1 - (tVScaleColliProdCc * (tY4 - tY3) / 2f));

                // The refinement just above subtracts half the U4 - U3 Y difference. U3 lies on
                // the turned horizontal and U4 on the original one, the reverse of U1/U2, hence
                // the opposite sign. U5 and U6 then check the result on both faces.
                AutoCorrMoveAndMeasureColli(tTornado.HAngle, tVDUCorrCC1, F_POSITION_AXIS.POSITION_VERTICAL, out int tX5,
                    out int tY5, out tAdVal, "U5", 0);
                Progress += ProgressStep;

                AutoCorrMoveAndMeasureColli((int)(tTornado.HAngle + Conversion.Gon2cc(200)), tVDUCorrCC1,
                    F_POSITION_AXIS.POSITION_HORIZONTAL, out int tX6, out int tY6, out tAdVal, "U6", 0);
                Progress += ProgressStep;

                // calculate error
                CollimatorDirectionalYDifference = tY6 - tY5;
                // Fails with Issue 42 when the U6 and U5 Y readings differ by more than
                // CollimatorDirectionalYDiffMax (default 100 cpx). The difference is kept in
                // CollimatorDirectionalYDifference either way.
                if (Math.Abs(CollimatorDirectionalYDifference) > CollimatorDirectionalYDiffMax)
                {
                    Issue = 42;
                    log.Error($"Error |Y6-Y5| = {CollimatorDirectionalYDifference}cpx larger than {CollimatorDirectionalYDiffMax}");
                    throw new TestException(
                        $"Error |Y6-Y5| = {CollimatorDirectionalYDifference}cpx larger than {CollimatorDirectionalYDiffMax}")
                    {
                        URL = "Elektrische_Inbetriebnahme_X7#DUOffsetColliDirectionalY6Y5Diff"
                    };
                }
            }
            finally
            {
                // Stops the profiler laser whatever happened. The returned angle is not wrapped
                // into the circle.
                tTornado.Profiler.LaserShotStop(true);
            }
            log.Info($"Found DU Offset angle {Conversion.NormalizeAngleGon(Conversion.cc2Gon(tVDUCorrCC1)):N4}gon");
            return tVDUCorrCC1;
        }

        /// <summary>
        /// Like MoveAndMeasureColli, but it skips the move for POSITION_ABSOLUTE, stops after the
        /// first successful measurement, does not set Issue and returns no status.
        /// </summary>
        public void AutoCorrMoveAndMeasureColli(int pHorizCc, int pVertCc, F_POSITION_AXIS pAxis, out int Ux,
            out int Uy, out byte ADMax, string pLabel = null, int pProgress = 0)
        {
            // C# requires the outs to be assigned on the throwing path too.
            Ux = Uy = 0;
            ADMax = 0;
            if (pAxis != F_POSITION_AXIS.POSITION_ABSOLUTE)
                Instrument.MoveToExcept(pHorizCc, pVertCc,
                    pAxis, "Move {2}to position " + pLabel + " = ({0}, {1}) gon.");

            int attempt = 0;
            // Up to three attempts. Success breaks out, failures one and two log a warning and
            // retry, and the third failure is rethrown wrapped with the last exception as inner
            // exception.
            while (attempt++ < 3)
            {
                try
                {
                    Instrument.Collimator.Measure(out Ux, out Uy, out ADMax, out _, out _, out _);
                    log.Info($"Collimator measure {pLabel} ({Ux}, {Uy}) => {ADMax}");
                }
                catch (Exception ex)
                {
                    if (attempt < 3)
                    {
                        log.Warn($"Collimator measure {pLabel} not successful ({attempt}).");
                        continue;
                    }
                    throw new Exception("Collimator measure " + pLabel + " not successful. Gave up after 3 attempts.", ex);
                }
                break;
            }
        }
        #endregion

        #region EDM_Power
        /// <summary>
        /// Turns horizontally through one full turn while firing the profiler laser and records the
        /// weakest ADMax, then takes four readings in a second collimator mode and keeps the
        /// largest D value as blooming deviation.
        /// </summary>
        public void EdmPowerAndBlooming(float pCdmcSpeed, int pHorizSpeed, out byte pADSingleShot,
            out byte tBloomingDev)
        {
            TornadoInstrument tTornado = Instrument as TornadoInstrument;
            if (tTornado == null)
                throw new Exception($"FindDuOffsetProfiler {Loca.lize("requires a Tornado instrument.")}");
            Progress = 0;
            log.Info($"[{"Start"}] EDM-power and blooming check (Vers. 1)");

            try
            {
                // Paired with PopCorrections in the finally's guarded restore.
                tTornado.PushCorrections();

                // Use correction means: All corrections are put on Angle readout.
                // the internal corrections are still hold back.
                tTornado.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_UNCORR_INDICATIONS);

                // Go to the mirror position.
                int tV = (int)tTornado.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_V_P_DU_PROD, VarTypeID.VAR_TYPE_INT32);
                uint tHPMirrorProd =
                    (uint)tTornado.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_H_P_COLLI_PROD, VarTypeID.VAR_TYPE_UINT32);

                // Move far away (Method: Homogenize instrument state with horizontal every time)
                tTornado.MoveToExcept((int)tHPMirrorProd, tV, F_POSITION_AXIS.POSITION_BOTH);

                // Set speed for DU turn.
                tTornado.CDMC.SetSpeed(pCdmcSpeed);

                // Gives the deflection unit one second to reach the new speed before the laser
                // starts.
                Thread.Sleep(1000);

                tTornado.Profiler.LaserShotStart(0, 1, true, false);
                // Exposure for chip-error mode is ceil(1000 / speed) + 1. Example: speed 41 gives
                // ceil(24.39) + 1 = 26.
                tTornado.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.F_CHIP_ERROR_MODE, 1,
                    (byte)(Math.Ceiling(1000f / pCdmcSpeed) + 1));
                tTornado.Collimator.SetUnit(F_COLLI_SET_UNIT_UNIT.F_COLLI_SET_UNIT_ISCU);

                // Turns at pHorizSpeed for the time of one full turn, 1000 × 4,000,000 / speed ms.
                // Example: 400,000 cc/s gives 10,000 ms.
                tTornado.TurnConstSpeed(pHorizSpeed, 0);
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // Starts at the byte maximum so the first reading becomes the minimum.
                pADSingleShot = 255;

                int tmeasures = 0;
                while (sw.ElapsedMilliseconds < 1000 * Conversion.Gon2cc(400) / (double)pHorizSpeed)
                {

                    {
                        // Each reading lowers the minimum ADMax if smaller; Progress runs from 0
                        // to 50 over the turn.
                        tTornado.Collimator.Measure(out _, out _, out byte adMax, out _, out _, out _);
                        pADSingleShot = Math.Min(pADSingleShot, adMax);

                        Progress = (int)(50 * (sw.ElapsedMilliseconds / (1000 * Conversion.Gon2cc(400) / (double)pHorizSpeed)));

                    }
                    tmeasures++;
                }
                sw.Stop();
                tTornado.TurnConstSpeed(0, 0);

                log.Info($"Min(AdMax) = {pADSingleShot} ({tmeasures} Messungen)");

                // The blooming phase uses 20 in the averaging slot (named avg in SetAKFMode) with
                // the same exposure formula.
                tTornado.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.F_CHIP_ERROR_MODE, 20,
                    (byte)(Math.Ceiling(1000f / pCdmcSpeed) + 1));
                tTornado.Collimator.SetUnit(F_COLLI_SET_UNIT_UNIT.F_COLLI_SET_UNIT_ISCU);

                tBloomingDev = 0;
                // Four readings, keeping the largest D value. Progress goes 50 + 4 × 12 = 98
                // before being set to 100.
                for (int i = 0; i < 4; i++)
                {
                    tTornado.Collimator.Measure(out _, out _, out _, out byte tDValue, out _, out _);
                    tBloomingDev = Math.Max(tBloomingDev, tDValue);
                    log.Info($"Blooming measure {i + 1} => {tDValue}");
                    Progress += 12;
                }
                log.Info($"Blooming deviation = {tBloomingDev}");

                Progress = 100;
            }
            catch (OperationCanceledException)
            {
                log.Info($"[{Loca.lize("Canceled")}] EDM-power and blooming check (Vers. 1)");
                throw;
            }
            catch (Exception ex)
            {
                log.Error(string.Format("[{0}] EDM-power and blooming check (Vers. 1)", Loca.lize("FAILED") + $" Msg: {ex.Message}"));
                throw;
            }
            finally
            {
                // The whole restore is guarded, so a failure here is only warned and does not
                // replace the result or the exception already in flight.
                try
                {
                    tTornado.TurnConstSpeed(0, 0);
                    tTornado.Profiler.LaserShotStop(false);
                    tTornado.PopCorrections();
                    log.Info("System state restored.");
                }
                catch (Exception ex)
                {
                    log.Warn($"Could not restore system state. {ex.Message}");
                }
            }
        }

        /// <summary>
        /// pMinAmplitude is the required minimum on entry and the measured minimum on return. The
        /// method returns true when the measured minimum reached the required one. Example:
        /// required 40, readings 80, 60, 35: the loop stops at 35 and the result is false.
        /// </summary>
        public bool EdmPower(float pCdmcSpeed, int pHorizSpeed, ref byte pMinAmplitude, out byte pMaxAmplitude)
        {
            byte tInitialMinAmplitude = pMinAmplitude;

            TornadoInstrument tTornado = Instrument as TornadoInstrument;
            if (tTornado == null)
                throw new Exception($"FindDuOffsetProfiler {Loca.lize("requires a Tornado instrument.")}");
            Progress = 0;
            log.Info($"[{"Start"}] EDM-power check (Vers. 1)");

            try
            {
                tTornado.PushCorrections();

                // Use correction means: All corrections are put on Angle readout.
                // the internal corrections are still hold back.
                tTornado.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.F_FI_IM_UNCORR_INDICATIONS);

                // Go to the mirror position.
                int tV = (int)tTornado.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_V_P_DU_PROD, VarTypeID.VAR_TYPE_INT32);
                uint tHPMirrorProd =
                    (uint)tTornado.IMVariables.GetVariable((ushort)AlignmentPinVariableId.VAR_H_P_COLLI_PROD, VarTypeID.VAR_TYPE_UINT32);

                // Move far away (Method: Homogenize instrument state with horizontal every time)
                tTornado.MoveToExcept((int)tHPMirrorProd, tV, F_POSITION_AXIS.POSITION_BOTH);

                // Set speed for DU turn.
                tTornado.CDMC.SetSpeed(pCdmcSpeed);

                Thread.Sleep(1000);

                tTornado.Profiler.LaserShotStart(0, 1, true, false);
                tTornado.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.F_CHIP_ERROR_MODE, 1,
                    (byte)(Math.Ceiling(1000f / pCdmcSpeed) + 1));
                tTornado.Collimator.SetUnit(F_COLLI_SET_UNIT_UNIT.F_COLLI_SET_UNIT_ISCU);

                Stopwatch sw = new Stopwatch();
                tTornado.TurnConstSpeed(pHorizSpeed, 0);
                // The stopwatch starts after the turn command. The inner finally stops the turn
                // even when a measurement throws.
                sw.Start();
                try
                {
                    pMinAmplitude = 255;
                    pMaxAmplitude = 0;
                    int tmeasures = 0;
                    while (sw.ElapsedMilliseconds < 1000 * Conversion.Gon2cc(400) / (double)pHorizSpeed)
                    {
                        {
                            tTornado.Collimator.Measure(out _, out _, out byte adMax, out _, out _, out _);

                            pMinAmplitude = Math.Min(pMinAmplitude, adMax);
                            pMaxAmplitude = Math.Max(pMaxAmplitude, adMax);
                            Progress = (int)(50 * (sw.ElapsedMilliseconds / (1000 * Conversion.Gon2cc(400) / (double)pHorizSpeed)));
                            tmeasures++;
                            // Falling below the required minimum ends the turn early, since the
                            // result can no longer be true.
                            if (pMinAmplitude < tInitialMinAmplitude)
                            {
                                log.Info($"Minimal erforderliche Amplitude unterschritten {pMinAmplitude}/{tInitialMinAmplitude}");
                                break;
                            }
                        }
                    }
                    log.Info($"AdMax = {pMinAmplitude}..{pMaxAmplitude} ({tmeasures} Messungen). Erforderliches Minimum {tInitialMinAmplitude}");
                }
                finally
                {
                    sw.Stop();
                    tTornado.TurnConstSpeed(0, 0);
                }
                Progress = 100;
                return pMinAmplitude >= tInitialMinAmplitude;
            }
            catch (OperationCanceledException)
            {
                log.Info($"[{Loca.lize("Canceled")}] EDM-power check (Vers. 1)");
                throw;
            }
            catch (Exception ex)
            {
                log.Error(string.Format("[{0}] EDM-power check (Vers. 1)", Loca.lize("FAILED") + $" Msg: {ex.Message}"));
                throw;
            }
            finally
            {
                try
                {
                    // Restores the laser and corrections under a guard; a failure is only warned.
                    tTornado.Profiler.LaserShotStop(false);
                    tTornado.PopCorrections();
                    log.Info("System state restored.");
                }
                catch (Exception ex)
                {
                    log.Warn($"Could not restore system state. {ex.Message}");
                }
            }
        }

        #endregion

        /// <summary>
        /// Tornado instruments use USR_MODE_1. Hurricane instruments use USR_MODE_2 and also set
        /// zoom and focus through CollimatorSetZFLensPosAKF2. Any other type throws
        /// NotImplementedException.
        /// </summary>
        private void SetAKFMode(Instrument pInstr, byte avg, byte pColliExpTime)
        {
            // Special icos for MTGO from Version 47 on. 
            if (pInstr is TornadoInstrument)
                pInstr.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.F_USR_MODE_1, avg, pColliExpTime);
            else if (Instrument is HurricaneInstrument)
            {
                pInstr.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.F_USR_MODE_2, avg, pColliExpTime);
                CollimatorSetZFLensPosAKF2();
            }
            else
                throw new NotImplementedException("Unknown instrument type.");
        }

        /// <summary>
        /// Thrown by FindVerticalOrientation when the laser pointer residual reaches pCLpLimit. It
        /// and AutoCorrFindVPMirrorProd rethrow it without the generic failure log.
        /// </summary>
        public class BadAdjustmentException : Exception
        {
            public BadAdjustmentException(string message) : base(message)
            {
            }
        }
        /// <summary>
        /// Obsolescent, replaced by Instrument.VStartOffset
        /// </summary>
        [Obsolete("Enum should be replaced by Instrument.VStartOffset virtual member or read from DB")]
        public enum VStartOffset
        {
            Tornado = 964000,
            Hurricane = 2087000
        }

        /// <summary>
        /// Obsolescent, replaced by Instrument.VMirrorOffset
        /// </summary>
        [Obsolete("Enum should be replaced by Instrument.VMirrorOffset virtual member or read from DB")]
        public enum VStopOffset
        {
            Tornado = 764000,
            X9 = 1897000,
            Hurricane = 1642000
        }

        /// <summary>
        /// Spot-search brightness thresholds per instrument type. FindVerticalOrientation passes
        /// the Tornado pair to SearchColliSpotInterval.
        /// </summary>
        public enum LowerThreshold
        {
            Tornado = 150,
            Hurricane = 75
        }

        public enum UpperThreshold
        {
            Tornado = 200,
            Hurricane = 100
        }

        /// <summary>
        /// Selects the instrument setup, the measuring positions and which results
        /// LaserPointer_Chips_Mirror_Adjust reports.
        /// </summary>
        public enum JustageMode
        {
            Laserpointer,
            Mirror,
            DeflectionUnit,
            Ico
        }

        /// <summary>
        /// Receives the mode, the X and Y adjustments in centi pixels (Y is int.MaxValue when not
        /// measured) and a handler that moves the instrument back to the last measuring position.
        /// </summary>
        public delegate void JustageDisplayFunction(JustageMode m, int x, int y, EventHandler MaintainPosition);
    }
}
