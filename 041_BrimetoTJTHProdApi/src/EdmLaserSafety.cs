/*
 * Runs a production check that the EDM laser of a TornadoInstrument is cut off by its hardware
 * safety when the CDMC rotation is too slow, and that it works again above that band. Test saves
 * the profiler's software rotation threshold and lowers it to 2 Hz. It sets the collimator to
 * manual exposure with spot search, then drives the CDMC through a series of speeds. At each
 * speed, CheckLaserSafety compares the collimator brightness reported by FindPearlNecklet with the
 * expected result, and Test also checks Profiler.ValidSpeed. It then sweeps the speed down to find
 * the cut-off, confirms the laser returns, and checks the laser stays dark at standstill,
 * reporting through Result and Issue.
 */
using System;
using System.Threading;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using System.Diagnostics;

namespace Brimeto.TJ.THProdApi
{
    public class EdmLaserSafety : InstrumentProcedure
    {
        private const int ColliProfilerTimeout = 20000;
        private const int ColliSearchSpotTimeout = 2000;
        private const int ColliFrameCaptureTime = 2000;
        /// <summary>
        /// FindPearlNecklet counts the spot as bright only when SpotADMax is strictly greater than
        /// this, so a value of exactly 50 reads as dark.
        /// </summary>
        private const byte MinimalColliSpotBrightness = 50;
        private const int CDMCSweepTimeout = 50000;        
        /// <summary>
        /// Step of the downward sweep in Test; with the default band of 8.3 to 9.3 Hz it tries
        /// about eleven speeds (9.3, 9.2, ... 8.3), subject to float rounding.
        /// </summary>
        private const float CDMCStepResolution = 0.1f;        
        private const byte CollimatorImageThreshold = 50;
        private const double ProfilerFrequency = 166666; 
        private const uint ProfilerSamples = 833330;



        public bool Result { get; set; }
        public int Issue { get; set; }

        public TornadoInstrument Tornado { get; private set; }

        /// <summary>
        /// Band in which the hardware cut-off is expected; Test probes outside it at Min-1 (7.3 Hz,
        /// expecting no valid speed) and Max+1 (10.3 Hz, expecting a valid speed).
        /// </summary>
        public float LaserSecHwSwitchOffMin { get; set; } = 8.3f;
        public float LaserSecHwSwitchOffMax { get; set; } = 9.3f;
        /// <summary>
        /// Speed written back to the CDMC in the outer finally of Test, whatever the outcome; it
        /// defaults to 0.
        /// </summary>
        public float CDMCSpeed { get; set; }        
        



        public float CDMCMaximumSpeed { get; set; } = 120.0f;
        public int ColliExposureTime { get; set; } = 200;
        /// <summary>
        /// Written only when the sweep finds the cut-off; otherwise it keeps its previous value.
        /// </summary>
        public float CdmcLaserCutOffSpeed { get; set; } = 0.0f;


        private AutoResetEvent mColliFrameEvent = new AutoResetEvent(false);
        private byte[] mColliImageData;
        private int mColliImageSize = 0; 
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public EdmLaserSafety(TornadoInstrument pTornado)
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
            // Read before the try so both finally blocks can write it back; if this read throws,
            // nothing is changed on the instrument.
            double tSoftwareSpeedThresholdROR = (double)Tornado.GetSubSystemVariable(FunctionInterfaceID.FI_PROFILER, THFiWrapper.Profiler.VARID_FI_PROFILER.FI_SECHW_ROTATION_AVG_FREQ, VarTypeID.FI_DOUBLE);
            try
            {
                // Result stays false until the last check, so any exception leaves the test failed
                // and the status light red.
                Failed();
                Tornado.CDMC.Stop(true);

                Status = Loca.lize("Set Software threshold to 2Hz");
                Tornado.StatusLight.Off();
                // Lowered to 2 Hz, below LaserSecHwSwitchOffMin, for the duration of the test.
                Tornado.SetSubSystemVariable((byte)FunctionInterfaceID.FI_PROFILER, (ushort)THFiWrapper.Profiler.VARID_FI_PROFILER.FI_SECHW_ROTATION_AVG_FREQ, 2.0, false);

                Tornado.Collimator.SetMode(F_COLLI_SET_MODE_PARAM0.FI_COLLI_SET_MODE_MANUAL_EXPOSURE_TIME, 1, (byte)ColliExposureTime);
                Tornado.Collimator.SearchSpot(true);
                Thread.Sleep(1000);

                bool tResult = true;
                // Each line short-circuits, so the first failing check skips all later ones. With
                // the laser not enabled, the collimator must stay dark at 0 Hz, 7.3 Hz and 10.3
                // Hz. ValidSpeed must be false at the first two speeds and true at the third.
                tResult = tResult && CheckLaserSafety(0.0f, false, false) && !Tornado.Profiler.ValidSpeed();
                tResult = tResult && CheckLaserSafety(LaserSecHwSwitchOffMin-1, false, false) && !Tornado.Profiler.ValidSpeed(); 
                tResult = tResult && CheckLaserSafety(LaserSecHwSwitchOffMax+1, false, false) && Tornado.Profiler.ValidSpeed();
                Thread.Sleep(2000);
                CheckAbort();

                // With the laser enabled at Max+1, a bright spot is expected. On failure, Issue
                // becomes 11, replacing the 17 that CheckLaserSafety may have set.
                tResult = tResult && CheckLaserSafety(LaserSecHwSwitchOffMax+1, true, true) && Tornado.Profiler.ValidSpeed();
                if (tResult)
                {
                    Status = "Collimator detected laser. Laser works.";
                }
                else
                {
                    log.Debug("Issue = 11");
                    Issue = 11;
                    log.Debug($"V={Tornado.VAngle / 10000.0:N4} ");
                    log.Info(Loca.lize("Fault diagnosis: The deflection unit (DU) may be too misaligned"));
                    log.Info(Loca.lize("Turn the three adjusting screws to the nominal position (turned 1/4 turn) and try again"));
                    log.Error("Laser not detected or not working.");
                }
                // The laser must also be seen at CDMCMaximumSpeed (120 Hz) and at Max+0.5 (9.8
                // Hz); any failure returns early, and the outer finally still restores the
                // instrument.
                tResult = tResult && CheckLaserSafety(CDMCMaximumSpeed, true, true) && Tornado.Profiler.ValidSpeed();
                tResult = tResult && CheckLaserSafety(LaserSecHwSwitchOffMax + 0.5f, true, true) && Tornado.Profiler.ValidSpeed();
                if (!tResult)
                    return;

                Status = "Decrease CDMC speed and detect laser switch off";
                Thread.Sleep(5000);
                // Unlike CheckLaserSafety, the laser stays enabled for the whole sweep and is
                // disabled only in the inner finally.
                Tornado.Profiler.EnableLaser(true);
                Thread.Sleep(5000);
                // Declared outside the try so the messages after the inner finally can report the
                // last speed tried.
                float tSpeed = LaserSecHwSwitchOffMax;
                try
                {
                    CheckAbort();
                    tResult = false;
                    // Starts at LaserSecHwSwitchOffMax and steps down, and the condition stops the
                    // loop once tSpeed drops below LaserSecHwSwitchOffMin. The cut-off counts as
                    // found when the spot is dark and ValidSpeed is false.
                    for (; (tSpeed >= LaserSecHwSwitchOffMin) && !tResult; tSpeed -= CDMCStepResolution)
                    {
                        Tornado.CDMC.SetSpeed(tSpeed, false);
                        Thread.Sleep(1000);
                        // The assignment inside the condition records the outcome. It is true when
                        // the spot is dark and ValidSpeed is false. If it never becomes true, the
                        // loop ends one step below Min, about 8.2 Hz, and that speed is reported.
                        if (tResult = !FindPearlNecklet() && !Tornado.Profiler.ValidSpeed())
                        {
                            CdmcLaserCutOffSpeed = tSpeed;
                            break;
                        }
                    }
                    // Returning to Max+0.5 must bring back both the bright spot and a valid speed;
                    // otherwise the cut-off is rejected with Issue 12.
                    if (tResult) //Sicherheitscheck
                    {
                        Tornado.CDMC.SetSpeed(LaserSecHwSwitchOffMax + 0.5f, false);
                        Thread.Sleep(1000);
                        if (!FindPearlNecklet() || !Tornado.Profiler.ValidSpeed())
                        {
                            log.Debug("Issue = 2");
                            Issue = 12;
                            log.Error(Loca.lize("The profiler did time out prematurely. Increase CDMCSweepTimeOut and try again."));
                            tResult = false;
                        }
                    }
                }
                finally
                {
                    //Reset Software threshold 
                    Tornado.Profiler.EnableLaser(false);
                    log.Info(string.Format(Loca.lize("Restore software shutdown threshold to {0:N2} Hz."), tSoftwareSpeedThresholdROR));
                    // Runs even if the sweep throws, for example on a FindPearlNecklet timeout, so
                    // the laser is off and the threshold is restored before the exception leaves
                    // the method.
                    Tornado.SetSubSystemVariable((byte)FunctionInterfaceID.FI_PROFILER, (ushort)THFiWrapper.Profiler.VARID_FI_PROFILER.FI_SECHW_ROTATION_AVG_FREQ, tSoftwareSpeedThresholdROR, false);
                }
                if (tResult)
                {
                    // After a break, tSpeed still equals the cut-off speed, because break skips
                    // the loop's decrement.
                    Status = string.Format(Loca.lize("EDM Laser was automatically switched off at {0}Hz."), tSpeed.ToString("0.0"));
                }
                else
                {
                    log.Debug("Issue = 4");
                    Issue = 14;
                    log.Error(string.Format(Loca.lize("EDM Laser did not switch off at {0}Hz."), tSpeed.ToString("0.0")));
                }

                //Turn on Laser (Software threshold off) and check if laser stays off
                Tornado.CDMC.Stop(true);
                Thread.Sleep(4000);
                try
                {
                    // At standstill the laser is enabled and the spot must stay dark. A
                    // ProfilerException is accepted only when its ReqResState is
                    // FI_PROFILER_LDSAFETYOFF1.
                    tResult = tResult && CheckLaserSafety(0.0f, true, false);
                }
                catch (ProfilerException ex)
                {
                    // Issue becomes 15 only when an earlier step has already recorded an issue.
                    if (Issue != 0)
                    {
                        log.Debug("Issue = 5");
                        Issue = 15;
                    }
                    tResult = tResult && (ex.ReqResState == FI_STATE.FI_PROFILER_LDSAFETYOFF1);
                }
                tResult = tResult && !Tornado.Profiler.ValidSpeed();

                if (tResult) Passed(); else Failed();
            }
            finally
            {
                // Runs on success, on the early return and on any exception.
                Tornado.Collimator.SearchSpot(false);                
                Tornado.CDMC.SetSpeed(CDMCSpeed, false);
                Tornado.SetSubSystemVariable((byte)FunctionInterfaceID.FI_PROFILER, (ushort)THFiWrapper.Profiler.VARID_FI_PROFILER.FI_SECHW_ROTATION_AVG_FREQ, tSoftwareSpeedThresholdROR, false);
                // Red when Result is false, green when it is true.
                Tornado.StatusLight.SetRgbColor(!Result, Result, false, 100, 100, 1.0f);                
            }              
        }

        /// <summary>
        /// Checks Laser Safety condition
        /// </summary>
        /// <param name="pCdmcSpeed">Rotation speed of scanner</param>
        /// <param name="pProfilerSwitchOn">True the profiler is switched on</param>
        /// <param name="pPearlNecklet">Set if a pearl-necklet pattern is expected or expected to be lost if TRUE</param>
        private bool CheckLaserSafety(float pCdmcSpeed, bool pProfilerSwitchOn, bool pPearlNecklet)
        {
            bool tResult = false;
            // Speeds at or below float.Epsilon, including 0 and negative values, stop the CDMC
            // instead of setting a speed.
            if (pCdmcSpeed <= float.Epsilon)
                Tornado.CDMC.Stop(true);
            else
                Tornado.CDMC.SetSpeed(pCdmcSpeed, false);
            // Settling time before the measurement; each call therefore takes at least 5 s, or 6 s
            // when the laser is toggled.
            Thread.Sleep(5000);
            CheckAbort();

            try
            {
                if (pProfilerSwitchOn)
                {
                    Tornado.Profiler.EnableLaser(true);
                    Thread.Sleep(500);
                }
                // True when the observed brightness matches pPearlNecklet. The finally disables
                // the laser even if FindPearlNecklet throws its timeout.
                tResult = FindPearlNecklet() == pPearlNecklet;
            }
            finally
            {
                if (pProfilerSwitchOn)
                {
                    Tornado.Profiler.EnableLaser(false);
                    Thread.Sleep(500);
                }
            }

            // Both branches write the same summary into Status; only a mismatch sets Issue 17.
            if (tResult)
            {
                Status = string.Format("[OK] CheckLaserSafety {0}Hz, Laser {1} ==> Colli {2}", pCdmcSpeed, pProfilerSwitchOn ? "on" : "off", pPearlNecklet ? "bright" : "dark");
                log.Info(Status);
            }
            else
            {
                Status = string.Format("[FAIL] CheckLaserSafety {0}Hz, Laser {1} ==> Colli {2}", pCdmcSpeed, pProfilerSwitchOn ? "on" : "off", pPearlNecklet ? "bright" : "dark");
                log.Error(Status);
                log.Debug("Issue = 7");
                Issue = 17;
            }
            return tResult;
        }

        private void ColliImageSync(Object sender, Collimator.OnCollimatorImageReceivedArgs args)
        {
            mColliImageData = (byte[])args.Frame.Clone();
            mColliImageSize = args.FrameSize; 
            mColliFrameEvent.Set();
        }

        private bool FindPearlNecklet()
        {
            // Waits up to 2 s for the collimator's spot search to complete. A timeout sets Issue
            // 18 and throws a TimeoutException, which neither CheckLaserSafety nor Test catches.
            if (!Tornado.Collimator.SearchSpotCompletedEvent.WaitOne(ColliSearchSpotTimeout))
            {
                log.Debug("Issue = 8");
                Issue = 18;
                throw new TimeoutException(Loca.lize("Timeout while determine collimator spot properties."));
            }

            log.Debug($"Collimator spot brightness {Tornado.Collimator.SpotADMax}");
            return Tornado.Collimator.SpotADMax > MinimalColliSpotBrightness;              
        }
    }
}
