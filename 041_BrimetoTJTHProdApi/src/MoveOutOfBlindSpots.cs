/*
 * Locates the vertical axis's mechanical stop and temporarily re-references the vertical axis
 * orientation and switch-off threshold. It then drives Offset gon away from the stop. On a
 * TornadoInstrument it steps the vertical axis and turns on the profiler laser at each position
 * until the collimator sees a bright spot. Corrections are pushed and popped around the whole
 * sequence. The vertical orientation and threshold are restored in a finally, and then the found
 * stop is saved permanently as the axis orientation.
 */
using System;
using System.Diagnostics;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    public class MoveOutOfBlindSpots : InstrumentProcedure
    {
        private const int SearchSpeed = 100000;
        private const int DriveSpeed = 250000;
        private const int SearchStep = 200000;
        private const float TamSwitchoffThreashold = 40000;
        private const byte MinimalColliSpotBrightness = 50;
        private const int ColliSearchSpotTimeout = 2000;

        public bool Result { get; set; } = false;
        public int Issue { get; set; } = 0;
        public float Offset { get; set; } = 10.0f;
        public int ColliExposureTime { get; set; }
        public float CDMCSpeed { get; set; } = 10.0f;        
        
        public TornadoInstrument Tornado { get; private set; }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public MoveOutOfBlindSpots(TornadoInstrument pTornado)
            : base(pTornado)
        {
            Tornado = pTornado;
            Result = false;
            Issue = 0;
        }

        public void Passed() => Result = true;
        public void Failed() => Result = false;

        public void Test()
        {
            Issue = 0;
            // Saved before the try so the inner finally can restore them.
            float tVO = Instrument.TAM.GetAxisOrientation(TAM.Axis.Vertical);
            float tThresh = Instrument.TAM.GetSwitchOffThreshold(TAM.Axis.Vertical);
            try
            {
                // Paired with PopCorrections in the outer finally, which runs even when the test
                // fails.
                Instrument.PushCorrections();                
                Instrument.SetCorrectionsMode(F_FI_IM_CORRECTIONS_MODE.FI_IM_NO_CORRECTIONS); //No Plumbcorrections

                Instrument.AngleUpdateEvent.WaitOne(1000);
                log.Debug($"Vertical Angle = {Instrument.VAngle}");

                var tAutoCorr = new AutoCorrection(Instrument);
                int tMSInCc = 0;
                try
                {
                    //Find mechanical stop
                    tMSInCc = tAutoCorr.FindLimit(-100000);
                    // Orientation set, without saving, to the stop minus 10 gon and normalized;
                    // with 10000 cc per gon that is 100000 cc below the stop.
                    Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical, (int)Conversion.NormalizeAngleCc(tMSInCc - (int)Conversion.Gon2cc(10)), false);
                    Instrument.TAM.SetSwitchOffThreshold(TAM.Axis.Vertical, TamSwitchoffThreashold, false);                    
                    Status = $"Mechanical Stop = {tMSInCc}cc";
                    log.Debug(Status);

                    //Neue Achszuordnung abwarten
                    Status = Loca.lize("Wait 3s for realignment of the vertical axis orientation");
                    log.Debug(Status);
                    System.Threading.Thread.Sleep(3000);
                    Status = $"Drive vertical from {Conversion.cc2Gon(Instrument.VAngle):N4}gon to  {Conversion.cc2Gon(Instrument.VAngle)+Offset:N4}gon";
                    log.Debug(Status);
                    Instrument.TurnConstSpeed(0, DriveSpeed);
                    int tCalls = 0;
                    var tSw = new Stopwatch();
                    tSw.Start();
                    // The first five angle updates pass without a range check, so the axis is
                    // already moving when IsInsideRange is first consulted. The loop ends when
                    // IsInsideRange turns false or when no angle update arrives within 1 s.
                    while (Instrument.AngleUpdateEvent.WaitOne(1000) && ((tCalls++ < 5) || (AutoCorrection.IsInsideRange(tMSInCc, (int)Conversion.Gon2cc(Offset), Instrument.VAngle))))
                    {
                        CheckAbort();
                        // The time limit scales with Offset; for Offset 10 gon it is 5000 × 100000
                        // / 250000 = 2000 ms.
                        if (tSw.ElapsedMilliseconds > 5000*Conversion.Gon2cc(Offset)/250000)
                        {
                            log.Debug("Issue = 1");
                            Issue = 1;
                            log.Info(Loca.lize("Suggested solution: Check whether a mechanical blockage can be felt when manually spinning."));
                            log.Info(Loca.lize("Possible solution: Clean the vertical circle of the angle measurement."));
                            log.Info(Loca.lize("Suggested solution: Check whether the angle measuring system delivers current values ​​and is working correctly."));
                            throw new TimeoutException(Loca.lize("The constant speed process took longer than expected."));
                        }
                    }
                    Instrument.TurnConstSpeed(0, 0);
                    log.Debug($"Stopped at offset position {Conversion.cc2Gon(Instrument.VAngle):N4}");
                    // Enough for a non-Tornado instrument; a TornadoInstrument resets Result to
                    // false until the laser is found.
                    Passed();
                    
                    var tTornado = Instrument as TornadoInstrument;
                    if (tTornado != null)
                    {
                        Failed();
                        try
                        {
                            Status = "Try to detect laser in collimator";
                            log.Info(Status);

                            tTornado.StatusLight.Off();
                            tTornado.CDMC.SetSpeed(CDMCSpeed, false); 
                            Instrument.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.FI_COLLI_SET_MODE_MANUAL_EXPOSURE_TIME, 1, (byte)ColliExposureTime);
                            Instrument.Collimator.SearchSpot(true);
                            System.Threading.Thread.Sleep(1000);

                            // Positions run from Offset to below 390 gon in 20 gon steps; with
                            // Offset 10 that is 10, 30, ... 370 gon, nineteen positions.
                            for (int pAngleCc = (int)Conversion.Gon2cc(Offset); pAngleCc < (int)Conversion.Gon2cc(390.0); pAngleCc += SearchStep)
                            {
                                // The shown target is the step angle plus the stop angle, without
                                // normalization.
                                Status = $"Move vertical to {Conversion.cc2Gon(pAngleCc + tMSInCc)}gon";
                                log.Info(Status);

                                Instrument.TurnConstSpeed(0, SearchSpeed);
                                int tCalls2 = 0;
                                while (Instrument.AngleUpdateEvent.WaitOne(1000) && ((tCalls2++ < 5) || (AutoCorrection.IsInsideRange(tMSInCc, pAngleCc, Instrument.VAngle))))
                                    CheckAbort();
                                tTornado.TurnConstSpeed(0, 0);
                                // The laser stays enabled from the first position until the
                                // finally disables it.
                                tTornado.Profiler.EnableLaser(true);
                                System.Threading.Thread.Sleep(500);

                                // A spot-search timeout throws out of the loop; the finally still
                                // stops the axis, and the outer catch marks the test failed.
                                if (FindPearlNecklet())
                                {
                                    Status = "Profiler signal found.";
                                    log.Info(Status);
                                    Passed();
                                    break; //angle found
                                }
                                
                                Status = "No profiler signal. Try again.";                                    
                                log.Info(Status);
                                System.Threading.Thread.Sleep(500);
                            }
                        }
                        finally
                        {
                            // Restore errors are logged as Issue 3 and swallowed; Issue 4 below
                            // replaces it when no spot was found.
                            try
                            {
                                tTornado.TurnConstSpeed(0, 0);
                                Instrument.Collimator.SearchSpot(false);
                                tTornado.CDMC.SetSpeed(CDMCSpeed, false);
                                tTornado.Profiler.EnableLaser(false);
                            }
                            catch (Exception ex)
                            {
                                Issue = 3;
                                log.Debug("Issue = 3");
                                log.Warn("System state was not restored: " + ex.Message, ex);
                            }
                        }
                    }
                    if (!Result)
                    {
                        Issue = 4;
                        log.Debug("Issue = 4");
                        log.Warn(Loca.lize("The laser appears to be heavily misaligned or is not working."));
                        log.Warn(Loca.lize("Turn the adjustment screws to the nominal position"));
                    }
                }
                finally
                {
                    Instrument.TurnConstSpeed(0, 0);
                    System.Threading.Thread.Sleep(1000);
                    // Restores the saved threshold and orientation after stopping the axis and
                    // waiting 1 s.
                    Instrument.TAM.SetSwitchOffThreshold(TAM.Axis.Vertical, tThresh, false);
                    Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical, (int)tVO, false);
                }
                log.Warn(string.Format(Loca.lize("Save found mechanical stop {0:N4} gon permanently."), Conversion.cc2Gon(tMSInCc)));
                // Reached only when nothing above threw, and it runs whether or not the laser was
                // found.
                Instrument.TAM.SetAxisOrientation(TAM.Axis.Vertical, tMSInCc, true);
                System.Threading.Thread.Sleep(1000);

            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; Result becomes false and Issue keeps whatever value
                // was last set.
                log.Error(ex.Message);
                Failed();
            }
            finally
            {
                Instrument.PopCorrections();
            }
        }

        private bool FindPearlNecklet()
        {
            // Waits up to 2 s for the spot search; a timeout sets Issue 5 and throws.
            if (!Instrument.Collimator.SearchSpotCompletedEvent.WaitOne(ColliSearchSpotTimeout))
            {
                log.Debug("Issue = 5");
                Issue = 5;
                throw new TimeoutException(Loca.lize("Timeout while determine collimator spot properties."));
            }

            log.Debug($"Collimator spot brightness {Instrument.Collimator.SpotADMax}");
            // A brightness of exactly 50 counts as no spot.
            return  Instrument.Collimator.SpotADMax > MinimalColliSpotBrightness;            
        }

    }
}
