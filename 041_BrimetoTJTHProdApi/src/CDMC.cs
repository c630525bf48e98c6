using System;
using System.Diagnostics;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi.FIAccess;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// The deflection unit's motor (CDMC) of a Tornado: its speed and how long it has run at it,
    /// stopping, and turning the stopped unit to an angle (gon). It talks to the CDMC unit through
    /// CdmcFI.
    /// </summary>
    public class CDMC : InstrumentComponent
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>Speeds closer than this (Hz) count as the same speed.</summary>
        public const float SpeedTolerance = 0.1f;

        private readonly Stopwatch mSpinning = new Stopwatch();
        private float mSpeed;

        public CDMC(TornadoInstrument instr) : base(instr)
        {
        }

        /// <summary>Acceleration (Hz/s) of speed changes; 0 takes the unit's own.</summary>
        public float Acceleration { get; set; }

        /// <summary>How long the unit has turned at the speed last set.</summary>
        public TimeSpan SpiningTime => mSpinning.Elapsed;

        /// <summary>
        /// Sets the speed (Hz). A new speed restarts SpiningTime; with pWait the call returns only
        /// once the unit reports the speed (at most 30 s).
        /// </summary>
        public void SetSpeed(float pSpeed, bool pWait = true)
        {
            using (var fi = new CdmcFI(Instrument))
            {
                fi.SetSpeed(pSpeed, Acceleration);
                if (Math.Abs(pSpeed - mSpeed) > SpeedTolerance || !mSpinning.IsRunning)
                {
                    mSpeed = pSpeed;
                    if (pSpeed > SpeedTolerance) mSpinning.Restart(); else mSpinning.Reset();
                }
                if (pWait)
                {
                    var wait = Stopwatch.StartNew();
                    while (Math.Abs(fi.GetSpeed() - pSpeed) > SpeedTolerance)
                    {
                        if (wait.ElapsedMilliseconds > TimeOuts.TimeoutReqResEvt_Event_Cdmc)
                            throw new TimeoutException(string.Format(Loca.lize("The deflection unit did not reach {0} Hz."), pSpeed));
                        System.Threading.Thread.Sleep(200);
                    }
                }
            }
            OnPropertyChanged("Speed");
        }

        /// <summary>The speed (Hz) the unit reports.</summary>
        public float Speed()
        {
            using (var fi = new CdmcFI(Instrument))
                return fi.GetSpeed();
        }

        /// <summary>Stops the unit; pWait waits for it to stand still.</summary>
        public void Stop(bool pWait = true)
        {
            SetSpeed(0f, pWait);
        }

        /// <summary>Turns the stopped unit to an angle (gon); the unit takes degrees.</summary>
        public void TurnToAngle(double pAngleGon)
        {
            using (var fi = new CdmcFI(Instrument))
                fi.MoveToAngle((float)(Conversion.NormalizeAngleGon(pAngleGon) * 360.0 / Conversion.FullCircleGon));
            mSpinning.Reset();
            mSpeed = 0f;
        }

        /// <summary>
        /// Sets the speed if asked (pSetSpeed, waiting for it with pWarmup) and asks the instrument
        /// manager whether the unit runs at a speed the profiler may work at.
        /// </summary>
        public bool GetSpeedOkFromCDMCSideOfTelescope(float pSpeedHz, bool pWarmup, bool pSetSpeed)
        {
            if (pSetSpeed)
                SetSpeed(pSpeedHz, pWarmup);
            return ((TornadoInstrument)Instrument).Profiler.ValidSpeed();
        }

        /// <summary>Sets the speed if asked (waiting for it with pWarmup) and returns the unit's own speed.</summary>
        public double GetSpeedFromCDMCSideOfTelescope(float pSpeedHz, bool pWarmup, bool pSetSpeed)
        {
            if (pSetSpeed)
                SetSpeed(pSpeedHz, pWarmup);
            return Speed();
        }

        /// <summary>
        /// Stops the unit and turns its mirror half a turn away from the production mirror
        /// position, so the autocollimation looks past it.
        /// </summary>
        public void SetAKFMirrorFreeAutoCollimation2()
        {
            Stop();
            double mirror = Conversion.cc2Gon((uint)Instrument.IMVariables.GetVariable((ushort)VARID_FI_SHARED_IM.VAR_V_P_MIRROR_PROD));
            TurnToAngle(mirror + Conversion.FullCircleGon / 2);
            log.Info($"Deflection unit turned to {Conversion.NormalizeAngleGon(mirror + Conversion.FullCircleGon / 2):N4} gon for mirror-free autocollimation.");
        }
    }
}
