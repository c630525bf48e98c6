/*
 * Measures how evenly an angle moves over time: GetValues collects angle samples with millisecond
 * timestamps from measurement events, and OnEvaluate fits a straight line of angle against time
 * and judges the residuals. The sample buffers and ErrorFlags are shared between these calls, so
 * Reset must run before each new measurement. Reset does not clear the values list, which gains
 * one MeasurementValues entry per evaluation that gets far enough. Each OnEvaluate overload first
 * sets its published statistics to NaN, so they stay NaN after an early failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.TJ.THFiWrapper.Angle;

namespace Brimeto.TJ.THProdApi {
    public class GridErrorValues {
        public class MeasurementValues {
            public int StartAngle { get; set; }
            public int Speed { get; set; }
            public double StdDevTol { get; set; }
            public double StdDev { get; set; }
            public double MaxDev { get; set; }
        }
        public class UnivariateLinearRegression {
            public double A { get; set; }
            public double B { get; set; }
            public double RSquared { get; set; }

            /// <summary>
            /// Ordinary least-squares fit y = A + B·x. For x {0,1,2} and y {1,3,5}: averages 1 and
            /// 3, v1 = 4, v2 = 2, so B = 2, A = 1, SsErr = 0, SsTot = 8 and RSquared = 1. If every
            /// x is equal, v1 and v2 are both 0 and B becomes NaN; if every y is equal, RSquared
            /// becomes NaN; empty lists throw from Average.
            /// </summary>
            public void Solve(IList<double> xValues, IList<double> yValues) {
                var xAvg = xValues.Average();
                var yAvg = yValues.Average();
                var v1 = xValues.Zip(yValues, (x, y) => (x - xAvg) * (y - yAvg)).Sum();
                var v2 = xValues.Select(x => (x - xAvg) * (x - xAvg)).Sum();
                B = v1 / v2;
                A = yAvg - B * xAvg;
                var yPredict = xValues.Select(x => A + B * x);
                var SsErr = yValues.Zip(yPredict, (y, yc) => (y - yc) * (y - yc)).Sum();
                var SsTot = yValues.Select(y => (y - yAvg) * (y - yAvg)).Sum();
                RSquared = 1f - SsErr / SsTot;
            }
        }

        /// <summary>
        /// Marked as flags, so a value made only of these bits formats as their names joined by
        /// commas, as the second OnEvaluate's error message uses.
        /// </summary>
        [Flags]
        public enum ErrorFlagT : UInt32 {
            TS_ERROR_NO_MASTER_SIGNAL = (1 << 13),
            TS_ERROR_NO_TS_FROM_STSC = (1 << 14),
            TS_ERROR_INVALID_TIMESTAMP = (1 << 15),
        }

        public string Version { get; set; }
        public bool CheckValues { get; set; }
        public List<MeasurementValues> values;
        public double Average { get; private set; }
        public double Stdev { get; private set; }
        public double DeltaMin { get; private set; }
        public double DeltaMax { get; private set; }
        public double R2Regression { get; private set; }
        public IList<double> Deltas { get; private set; }
        public double WayMoved { get; private set; }
        public bool ValuesOK { get; set; }
        public bool Aborted { get; set; }
        public string ErrorMsg { get; set; }
        private List<double> posTimeStamps;
        private List<double> posHz;
        public ErrorFlagT ErrorFlags;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public GridErrorValues() {
            Reset();
            values = new List<MeasurementValues>();
            ValuesOK = true;
            Aborted = false;
            ErrorMsg = "";
        }

        public void Reset() {
            CheckValues = false;
            posHz = new List<double>();
            posTimeStamps = new List<double>();
            ErrorFlags = 0;
        }

        /// <summary>
        /// Calculate the standard deviation of the list
        /// </summary>
        /// <param name="values">List of data</param>
        /// <returns>Standard deviation</returns>
        public static double StdDev (IEnumerable<double> values) {
            // Sample standard deviation dividing by n − 1; fewer than two values give 0. For {2,
            // 4}: average 3, sum 2, result √2 ≈ 1.414.
            double ret = 0;
            int count = values.Count();
            if (count > 1) {
                //Compute the Average      
                double avg = values.Average();

                //Perform the Sum of (value-avg)
                double sum = values.Sum(d => (d - avg) * (d - avg));

                //Put it all together
                ret = Math.Sqrt(sum / (count - 1));
            }
            return ret;
        }

        public void GetValues (MeasureTsEx_Evt evt) {
            // The timestamp is whole milliseconds in UInt32 arithmetic: microseconds divided by
            // 1000 with the remainder dropped, plus seconds times 1000. For 3 s and 250700 µs this
            // gives 250 + 3000 = 3250.
            UInt32 ts = 0;
            posHz.Add(evt.angle);
            ts = evt.uiMicroSeconds / 1000u;
            ts += evt.uiSeconds * 1000u;
            posTimeStamps.Add(ts);
            // A non-zero flag value replaces the stored flags rather than being combined with
            // them, and later zero values leave them unchanged until Reset.
            if (evt.ErrorFlags != 0) ErrorFlags = (ErrorFlagT)evt.ErrorFlags;
        }

        public bool OnEvaluate (int startAngle, int speed, bool checkEnabled = true) {
            bool errorLevel = true;
            WayMoved = 0;
            Average = double.NaN;
            Stdev = double.NaN;
            DeltaMin = double.NaN;
            DeltaMax = double.NaN;
            Deltas = new List<double>();
            MeasurementValues value = new MeasurementValues();
            // This overload ignores ErrorFlags and never sets ErrorMsg; failures are only logged.
            if (posTimeStamps == null || posTimeStamps.Count == 0) {
                log.Error("OnEvaluate: " + "No time stamp infos.");
                return false;   //data error
            }
            if (posHz == null || posHz.Count == 0) {
                log.Error("OnEvaluate: " + "No position values.");
                return false;   //data error
            }
            UnivariateLinearRegression larHzTs = new UnivariateLinearRegression();
            larHzTs.Solve(posTimeStamps, posHz);
            int i = 0;
            // Each residual pairs the i-th timestamp with the i-th angle; GetValues always adds to
            // both lists together, so their counts match.
            foreach (var item in posTimeStamps.ToList()) {
                double hzCorrected = larHzTs.A + item * larHzTs.B;
                double hzRead = posHz[i++];
                Deltas.Add(hzRead - hzCorrected);
            }
            Average = Deltas.Average();
            Stdev = StdDev(Deltas);
            DeltaMin = Deltas.Min();
            DeltaMax = Deltas.Max();
            R2Regression = larHzTs.RSquared;
            // WayMoved is the net change from first to last sample, not the path length, and must
            // exceed 8 × speed; for speed 2400 that means more than 19200.
            WayMoved = posHz.Last() - posHz.First();
            if (checkEnabled) {
                errorLevel = WayMoved > 8 * speed;
                if (!errorLevel) {
                    log.Error(string.Format("OnEvaluate: WayMoved: {0}cc, expected was: {1}cc", WayMoved, 8 * speed));
                    return false;
                }
            }
            // Only evaluations that pass the movement check are appended; this overload leaves
            // StdDevTol at 0.
            value.StartAngle = startAngle;
            value.Speed = speed;
            value.StdDev = Stdev;
            // MaxDev is the larger magnitude of the two extreme residuals: with DeltaMin −5 and
            // DeltaMax 3 it is 5.
            if (Math.Abs(DeltaMin) > Math.Abs(DeltaMax)) value.MaxDev = Math.Abs(DeltaMin);
            else value.MaxDev = Math.Abs(DeltaMax);
            values.Add(value);
            return errorLevel;
        }

        public bool OnEvaluate (int startAngle, int speed, double StdDevTolerence, string ProductionNumber, bool checkEnabled = true) {
            // The production number is pushed into the log4net thread context under Serial for the
            // whole evaluation and removed when the using block ends.
            using (var l4netCtx = Extensions.Log4NetExt.ThreadContextPush("Serial", ProductionNumber)) {
                bool errorLevel = true;
                WayMoved = 0;
                Average = double.NaN;
                Stdev = double.NaN;
                DeltaMin = double.NaN;
                DeltaMax = double.NaN;
                Deltas = new List<double>();
                MeasurementValues value = new MeasurementValues();
                // Any flag recorded by GetValues since the last Reset fails the run before any
                // computation.
                if (ErrorFlags != 0) {
                    ErrorMsg = string.Format("OnEvaluate: " + "Angle measurement report error {0}", ErrorFlags);
                    log.Error(ErrorMsg);
                    return false;
                }
                if (posTimeStamps == null || posTimeStamps.Count == 0) {
                    ErrorMsg = "OnEvaluate: " + "No time stamp infos.";
                    log.Error(ErrorMsg);
                    return false;   //data error
                }
                if (posHz == null || posHz.Count == 0) {
                    ErrorMsg = "OnEvaluate: " + "No position values.";
                    log.Error(ErrorMsg);
                    return false;   //data error
                }
                UnivariateLinearRegression larHzTs = new UnivariateLinearRegression();
                larHzTs.Solve(posTimeStamps, posHz);
                int i = 0;
                foreach (var item in posTimeStamps.ToList()) {
                    double hzCorrected = larHzTs.A + item * larHzTs.B;
                    double hzRead = posHz[i++];
                    Deltas.Add(hzRead - hzCorrected);
                }
                DeltaMin = Deltas.Min();
                DeltaMax = Deltas.Max();
                // A degenerate fit, for example all timestamps equal, makes B and every delta NaN;
                // this check turns that into a data error.
                if (double.IsNaN(DeltaMin) || double.IsNaN(DeltaMax)) {
                    ErrorMsg = "OnEvaluate: " + "No valid time stamp infos.";
                    log.Error(ErrorMsg);
                    return false;   //data error
                }
                R2Regression = larHzTs.RSquared;
                WayMoved = posHz.Last() - posHz.First();
                if (checkEnabled) {
                    errorLevel = WayMoved > 8 * speed;
                    if (!errorLevel) {
                        ErrorMsg = string.Format("OnEvaluate: WayMoved: {0}cc, expected was: {1}cc", WayMoved, 8 * speed);
                        log.Error(ErrorMsg);
                        return false;
                    }
                }
                // Average and Stdev are computed only after the movement check here, so they
                // remain NaN when it fails.
                Average = Deltas.Average();
                Stdev = StdDev(Deltas);
                value.StartAngle = startAngle;
                value.Speed = speed;
                value.StdDev = Stdev;
                value.StdDevTol = StdDevTolerence;
                if (Math.Abs(DeltaMin) > Math.Abs(DeltaMax)) value.MaxDev = Math.Abs(DeltaMin);
                else value.MaxDev = Math.Abs(DeltaMax);
                // The entry is appended before the deviation check, so a run that fails on StdDev
                // still appears in values with its StdDev and tolerance.
                values.Add(value);
                if (Math.Abs(Stdev) > StdDevTolerence) {
                    ErrorMsg = string.Format("OnEvaluate: StdDev: {0}, maximum is: {1}", Stdev, StdDevTolerence);
                    log.Error(ErrorMsg);
                    return false;
                }
                // ErrorMsg is not cleared on success, so it can still hold an earlier failure's
                // text.
                return errorLevel;
            }
        }
    }
}
