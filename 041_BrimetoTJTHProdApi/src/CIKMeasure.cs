/*
 * Runs two fast collimator measurements on an instrument and turns the spot readings into
 * collimation values; the small class below holds such results. Both measurement methods push the
 * instrument's corrections, switch to calibration corrections, move to fixed positions, measure
 * the collimator spot at each position, and pop the corrections in a finally block, so a failed or
 * cancelled run still restores them. The mirror method measures at four Hz/Dz combinations and
 * derives k, c, i and mid-point values. The laser pointer method measures at two positions and
 * adds a k passed in by the caller to its c. Both methods update the shared Issue and Status
 * members as they go.
 */
using System;
using System.Linq;
using System.Reflection;
using Brimeto.TJ.THFiWrapper;
using IM = Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Result holder for k and the laser-pointer c and i; ValuesOK starts true, so results count as
    /// good until something sets it to false.
    /// </summary>
    public class CIKMeasureTestValues
    {
        public bool ValuesOK { get; set; }
        public double k { get; set; }
        public double cLaserPointer { get; set; }
        public double iLaserPointer { get; set; }

        public CIKMeasureTestValues()
        {
            ValuesOK = true;
        }
    }


    /// <summary>
    /// 2 fast measurements to detect the collimation values c and I
    /// </summary>
    public class CIKMeasure : InstrumentProcedure
	{
        /// <summary>
        /// number of the last issue that occurred during a measurement (0: none)
        /// </summary>
        public int Issue = 0;

        /// <summary>
        /// Fallback for the speed restored after the mirror measurement, used when the instrument
        /// is not a Tornado or its speed cannot be read.
        /// </summary>
        public float CDMCSpeed { get; set; } = 41;

        public CIKMeasure(Instrument pTornado)
			: base(pTornado)
		{
			Issue = 0;
		}

        /// <summary>
        /// measure k and c with mirror vertical: fast version, 4 steps
        /// </summary>
        /// <param name="k"></param>
        /// <param name="cMirror"></param>
        /// <param name="iMirror"></param>
        /// <exception cref="Exception"></exception>
        public void CollimatorMeasureFastKCIMirror(out double k, out double cMirror, out double iMirror, out double xMP, out double yMP)
        {
            // Only a HurricaneInstrument uses mirror mode; every other instrument passes NOT_USED
            // to SetMode.
            var mode = Instrument is HurricaneInstrument ? IM.F_COLLI_SET_MODE_PARAM0.F_COLLI_MODE_MIRROR : IM.F_COLLI_SET_MODE_PARAM0.F_COLLI_MODE_NOT_USED;

            IM.EV_COLLI_MEASURE_MEASURESTATUS status = IM.EV_COLLI_MEASURE_MEASURESTATUS.F_COLLI_MEASURE_SUCCESS;

            // The out parameters refer to the caller's variables, so they stay NaN if any later
            // step throws.
            k = cMirror = xMP = iMirror = yMP = double.NaN;

            Status = "Measure CIK Mirror";
            log.Debug("Measure CIK Mirror Version 10/2021");
            Issue = 0;

            var tornado = Instrument as TornadoInstrument;
            var prevSpeed = CDMCSpeed; // Fix speed so the API can't change it and mess up.
            // A failed speed read is only logged, and prevSpeed keeps the CDMCSpeed fallback; the
            // finally block restores this value on a Tornado.
            try { prevSpeed = tornado?.CDMC.Speed() ?? CDMCSpeed; } catch (Exception ex) { log.Warn(ex.Message); }
            // Called outside the try, so PopCorrections in the finally block runs only once this
            // push has succeeded.
            Instrument.PushCorrections();

            try
            {
                Instrument.SetCorrectionsMode(IM.F_FI_IM_CORRECTIONS_MODE.F_FI_IM_CORRECTIONS_MODE_CAL);

                // The Dz start is the sum of two zero-set variables, each converted through uint
                // to int; the AXIS2 zero is passed as the first MoveToExcept argument, as it is in
                // the laser pointer method.
                int dzPosition = (int)(uint)Instrument.IMVariables.GetVariable((ushort)IM.F_FI_IMVARIABLES.F_TPS_CAL_AXIS1_ZERO_SET_1) + (int)(uint)Instrument.IMVariables.GetVariable((ushort)IM.F_FI_IMVARIABLES.F_TPS_CAL_AXIS1_ZERO_SET_2);
                int hzPosition = (int)(uint)Instrument.IMVariables.GetVariable((ushort)IM.F_FI_IMVARIABLES.F_TPS_CAL_AXIS2_ZERO_SET);

                // The WaitOne result is ignored, so after a one-second timeout the measurement
                // carries on anyway.
                Instrument.AngleUpdateEvent.WaitOne(1000);

                float periodCollimatorTube = 30f;
                try
                {
                    periodCollimatorTube = (float)Instrument.IMVariables.GetVariable((ushort)IM.F_FI_IMVARIABLES.F_TPS_CAL_COLLI_PERIODE); // factory set; in the 1600s it is set to 50f
                }
                catch (Exception ex)
                {
                    // A missing period is not fatal: Issue becomes 1 and the 30 default feeds the
                    // k formula.
                    Issue = 1;
                    log.Warn(string.Format(Loca.lize("Could not read SCALE_COLLI_PROD. Use default: {0}"), periodCollimatorTube));
                }

                try
                {
                    Instrument.LaserPointer.Off();
                }
                catch (Exception ex)
                {
                    // Not fatal either: Issue becomes 2 and the measurement continues.
                    Issue = 2;
                    log.Warn("Could not switch off Laserpointer. Ignore if not switched on before!");
                }

                var collmlMode = mode;

                int u1Hz_1 = 0;
                int u1Hz_2 = 0;
                int u1Vz_1 = 0;
                int u1Vz_2 = 0;
                int u2Hz_1 = 0;
                int u2Hz_2 = 0;
                int u2Vz_1 = 0;
                int u2Vz_2 = 0;
                byte resultAdmax_1;
                byte adMaxA1;
                byte adMaxA2;
                byte adMaxA3;

                // Runs only on a Tornado; for other instruments the null-conditional skips it.
                tornado?.CDMC.SetAKFMirrorFreeAutoCollimation2();

                Instrument.Collimator.SetMode(collmlMode, (byte)IM.F_COLLI_SET_FLANK_PARAM1.F_COLLI_FLANK_40_PERCENT, 25);
                Instrument.Collimator.SetUnit(IM.F_COLLI_SET_UNIT_UNIT.F_COLLI_CIRCLE_UNIT_CENTIGON);
                // Switches the LED on and keeps the second element of the current LED setting.
                Instrument.Collimator.SetLED(IM.F_COLLI_LED_SOURCE.F_COLLI_LED_ON, Instrument.Collimator.GetLED().Item2);

                // Step 1: start position
				Instrument.MoveToExcept(hzPosition, dzPosition, IM.F_POSITION_AXIS.F_POS_AXIS_ALL); // Hz: hzPosition, Dz: dzPosition
                System.Threading.Thread.Sleep(300);
                CheckAbort("");
                // Only the Hz and Vz spot readings are used; the amplitude outputs are overwritten
                // at each step and never read.
                status = Instrument.Collimator.Measure(out u1Hz_1, out u1Vz_1, out adMaxA1, out adMaxA2, out adMaxA3, out resultAdmax_1, false);
                if (status != IM.EV_COLLI_MEASURE_MEASURESTATUS.F_COLLI_MEASURE_SUCCESS)
                {
                    // Any failed measurement sets Issue to 3 and throws with the status name, and
                    // the finally block still restores speed and corrections.
                    Issue = 3;
                    throw new Exception(status.ToString());
                }

                // Step 2: Hz + 200 gon
                Instrument.MoveToExcept(hzPosition + 2000000, dzPosition, IM.F_POSITION_AXIS.F_POS_AXIS_ALL);
                System.Threading.Thread.Sleep(300);
                CheckAbort("");
                status = Instrument.Collimator.Measure(out u1Hz_2, out u1Vz_2, out adMaxA1, out adMaxA2, out adMaxA3, out resultAdmax_1, false);
                if (status != IM.EV_COLLI_MEASURE_MEASURESTATUS.F_COLLI_MEASURE_SUCCESS)
                {
                    Issue = 3;
                    throw new Exception(status.ToString());
                }

                // Step 3: Hz + 200 gon, Dz + 200 gon
                Instrument.MoveToExcept(hzPosition + 2000000, dzPosition + 2000000, IM.F_POSITION_AXIS.F_POS_AXIS_ALL);
                System.Threading.Thread.Sleep(300);
                CheckAbort("");
                // Suffix _2 marks Hz turned by 2000000 (200 gon) and prefix u2 marks Dz turned by
                // 200 gon, so step 3 fills u2Hz_2 and step 4 fills u2Hz_1.
                status = Instrument.Collimator.Measure(out u2Hz_2, out u2Vz_2, out adMaxA1, out adMaxA2, out adMaxA3, out resultAdmax_1, false);
                if (status != IM.EV_COLLI_MEASURE_MEASURESTATUS.F_COLLI_MEASURE_SUCCESS)
                {
                    Issue = 3;
                    throw new Exception(status.ToString());
                }

                // Step 4: Dz + 200 gon
                Instrument.MoveToExcept(hzPosition, dzPosition + 2000000, IM.F_POSITION_AXIS.F_POS_AXIS_ALL);
                System.Threading.Thread.Sleep(300);
                CheckAbort("");
                status = Instrument.Collimator.Measure(out u2Hz_1, out u2Vz_1, out adMaxA1, out adMaxA2, out adMaxA3, out resultAdmax_1, false);
                if (status != IM.EV_COLLI_MEASURE_MEASURESTATUS.F_COLLI_MEASURE_SUCCESS)
                {
                    Issue = 3;
                    throw new Exception(status.ToString());
                }

                // Combines all four Hz readings: with period 30 and u1Hz_1=100, u1Hz_2=60,
                // u2Hz_2=50, u2Hz_1=90, the sum is -60-50+90+100=80, so k = 15*80/400 = 3.0.
                k = periodCollimatorTube / 2f * (-u1Hz_2 - u2Hz_2 + u2Hz_1 + u1Hz_1) / 400.0;
                // c, i and the mid-points use only steps 1 and 2; with u1Hz_1=100 and u1Hz_2=60,
                // cMirror = -40/200 = -0.2 and xMP = 160/200 = 0.8.
                cMirror = (u1Hz_2 - u1Hz_1) / 200.0;
                xMP = (u1Hz_2 + u1Hz_1) / 200.0;
                iMirror = (u1Vz_2 - u1Vz_1) / 200.0;
                yMP = (u1Vz_2 + u1Vz_1) / 200.0;
                log.Debug($"cMirror = {cMirror:N4}Pix  iMirror = {iMirror:N4}Pix  k = {k:N4}cc");

                Status = $"C_Mirror = {cMirror:N1}px  I_Mirror = {iMirror:N1}px  K = {k:N1}cc";
            }
            finally
            {
                (Instrument as TornadoInstrument)?.CDMC.SetSpeed(prevSpeed, false);
                // Restores the corrections pushed before the try, after the Tornado speed has been
                // reset.
                Instrument.PopCorrections();
            }
        }

        /// <summary>
        /// c, I with laser pointer! Mirror has to be installed and k parameter from previous measurement! Fast version for InstrumentOK
        /// </summary>
        /// <param name="cLaserPointer"></param>
        /// <param name="iLaserPointer"></param>
        /// <param name="k"></param>
        /// <exception cref="OperationCanceledException"></exception>
        /// <exception cref="Exception"></exception>
        public void CollimatorMeasureFastCILaserPointer(out double cLaserPointer, out double iLaserPointer, double k)
        {
            IM.EV_COLLI_MEASURE_MEASURESTATUS status = IM.EV_COLLI_MEASURE_MEASURESTATUS.F_COLLI_MEASURE_SUCCESS;

            string logTitle = Loca.lize("[{0}] Measure c, i(laser pointer)");

            Status = "Measure CI Laserpointer";
            Issue = 0;
            Progress = 0;

            // There are five increments, so Progress reaches 80 and is set to 100 only on success.
            int stepPercent = 16; // 100/6

            cLaserPointer = iLaserPointer = double.NaN;

            Instrument.PushCorrections();

            try
            {
                try
                {
                    log.Info(string.Format(logTitle, Loca.lize("Start")));

                    Instrument.SetCorrectionsMode(IM.F_FI_IM_CORRECTIONS_MODE.F_FI_IM_CORRECTIONS_MODE_CAL);

                    // Held fixed as the second MoveToExcept argument; the first argument is the
                    // AXIS2 zero, and only that argument changes between the two steps.
                    int hzPosition = 2000000; // 200 gon
                    int dzPosition = (int)(uint)Instrument.IMVariables.GetVariable((ushort)IM.F_FI_IMVARIABLES.F_TPS_CAL_AXIS2_ZERO_SET);

                    // Unlike the mirror method, there is no fallback here: a failed read
                    // propagates, is logged as FAILED and is rethrown.
                    float periodCollimatorTube = (float)Instrument.IMVariables.GetVariable((ushort)IM.F_FI_IMVARIABLES.F_TPS_CAL_COLLI_PERIODE); // 30f

                    // The inner finally switches the laser off whether the two measurements
                    // succeed or throw.
                    Instrument.LaserPointer.On();

                    int u1Hz;
                    int u1Vz;
                    int u2Hz;
                    int u2Vz;
                    byte resultAdmax;
                    byte adMaxA1;
                    byte adMaxA2;
                    byte adMaxA3;

                    try
                    {
                        Instrument.Collimator.SetMode(IM.F_COLLI_SET_MODE_PARAM0.F_COLLI_MODE_CCL, (byte)IM.F_COLLI_SET_FLANK_PARAM1.F_COLLI_FLANK_40_PERCENT, 25);
                        Instrument.Collimator.SetUnit(IM.F_COLLI_SET_UNIT_UNIT.F_COLLI_CIRCLE_UNIT_CENTIGON);

                        // Step 1: start position
                        Progress += stepPercent;
                        {
                            Instrument.MoveToExcept(dzPosition, hzPosition, IM.F_POSITION_AXIS.F_POS_AXIS_ALL);

                            Progress += stepPercent;
                            System.Threading.Thread.Sleep(300);
                            status = Instrument.Collimator.Measure(out u1Hz, out u1Vz, out adMaxA1, out adMaxA2, out adMaxA3, out resultAdmax, false);
                            if (status != IM.EV_COLLI_MEASURE_MEASURESTATUS.F_COLLI_MEASURE_SUCCESS)
                            {
                                Issue = 3;
                                throw new Exception(status.ToString());
                            }
                        }

                        Progress += stepPercent;

                        // Step 2: turn by 200 gon
                        {
                            // The second position differs from the first only by Gon2cc(200) on
                            // the first axis argument.
                            Instrument.MoveToExcept((int)(dzPosition + Conversion.Gon2cc(200)), hzPosition, IM.F_POSITION_AXIS.F_POS_AXIS_ALL);

                            Progress += stepPercent;
                            System.Threading.Thread.Sleep(300);
                            status = Instrument.Collimator.Measure(out u2Hz, out u2Vz, out adMaxA1, out adMaxA2, out adMaxA3, out resultAdmax, false);
                            if (status != IM.EV_COLLI_MEASURE_MEASURESTATUS.F_COLLI_MEASURE_SUCCESS)
                            {
                                Issue = 3;
                                throw new Exception(status.ToString());
                            }
                        }
                        Progress += stepPercent;
                    }
                    finally
                    {
                        Instrument.LaserPointer.Off();
                    }

                    // calculate collimation: laser pointer
                    log.Debug(String.Format("U1=({0}, {1})cpx, U2=({2}, {3})cpx", u1Hz, u1Vz, u2Hz, u2Vz));

                    // Example: period 30, u1Hz=100, u2Hz=120 gives cTemp = 30*20/200 = 3, and with
                    // k=3, cLaserPointer = 6. The i term subtracts in the opposite order: u1Vz=50
                    // and u2Vz=30 give i = 3.
                    double cTemp = periodCollimatorTube * (u2Hz - u1Hz) / 200.0;
                    cLaserPointer = cTemp + k;
                    iLaserPointer = periodCollimatorTube * (u1Vz - u2Vz) / 200.0;

                    log.Info($"c(Laserpointer): {cLaserPointer:N1}cc  i: {iLaserPointer:N1}cc");
                    Status = $"C_LP = {cLaserPointer:N1}cc I_LP = {iLaserPointer:N1}cc";
                    Progress = 100;
                }
                catch (OperationCanceledException opc)
                {
                    // Cancellation is logged at Info level and other failures at Error level, and
                    // both are rethrown unchanged so the caller sees the original exception.
                    log.Info(string.Format(logTitle, Loca.lize("Canceled")), opc);
                    throw;
                }
                catch (Exception e)
                {
                    log.Error(string.Format(logTitle, Loca.lize("FAILED")), e);
                    throw;
                }
            }
            finally
            {
                Instrument.PopCorrections();
            }

        }

        /// <summary>
        /// A single static logger named after the declaring type, shared by all instances.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
