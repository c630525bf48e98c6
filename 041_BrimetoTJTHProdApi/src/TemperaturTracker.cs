using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Reads the instrument's MEMS temperature at a fixed interval and keeps the readings (passed
    /// through the Filter, if one is set) of the time window, to tell when the instrument is
    /// tempered.
    /// </summary>
    public class TemperaturTracker
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly TornadoInstrument mInstrument;
        private readonly TimeSpan mWindow;
        private readonly List<Tuple<DateTime, double>> mSamples = new List<Tuple<DateTime, double>>();
        private readonly Timer mTimer;
        private DateTime mLastSample;

        public TemperaturTracker(TornadoInstrument pInstrument, int pUpdateIntervalMs, TimeSpan pWindow)
        {
            mInstrument = pInstrument;
            mWindow = pWindow;
            mLastSample = DateTime.Now;
            mTimer = new Timer(Sample, null, pUpdateIntervalMs, pUpdateIntervalMs);
        }

        public TemperatureEstimator Filter { get; set; }

        /// <summary>The latest temperature (°C), null before the first reading.</summary>
        public double? CurrentTemperature
        {
            get { lock (mSamples) return mSamples.Count == 0 ? (double?)null : mSamples[mSamples.Count - 1].Item2; }
        }

        public double MinimumTemperature
        {
            get { lock (mSamples) return mSamples.Count == 0 ? double.NaN : mSamples.Min(s => s.Item2); }
        }

        public double MaximumTemperature
        {
            get { lock (mSamples) return mSamples.Count == 0 ? double.NaN : mSamples.Max(s => s.Item2); }
        }

        /// <summary>The time the kept readings span.</summary>
        public TimeSpan GetSampledTimeSpan
        {
            get { lock (mSamples) return mSamples.Count < 2 ? TimeSpan.Zero : mSamples[mSamples.Count - 1].Item1 - mSamples[0].Item1; }
        }

        /// <summary>
        /// True when the readings of the last pMinTime seconds span that time and stay within
        /// pTolerance (K) of each other and, unless pTarget is absolute zero, of pTarget.
        /// </summary>
        public bool IsTempered(double pMinTime, double pTolerance, double pTarget)
        {
            lock (mSamples)
            {
                if (mSamples.Count < 2)
                    return false;
                DateTime last = mSamples[mSamples.Count - 1].Item1;
                if ((last - mSamples[0].Item1).TotalSeconds < pMinTime)
                    return false;
                var recent = mSamples.Where(s => (last - s.Item1).TotalSeconds <= pMinTime).Select(s => s.Item2).ToList();
                if (recent.Max() - recent.Min() > pTolerance)
                    return false;
                return pTarget <= -273.15 || Math.Abs(recent[recent.Count - 1] - pTarget) <= pTolerance;
            }
        }

        /// <summary>Takes a reading now; the timer calls it at each interval.</summary>
        public void Sample(object state = null)
        {
            try
            {
                double temperature = mInstrument.GetMemsTemperature(FI_MEMS_ID.ADIS);
                DateTime now = DateTime.Now;
                lock (mSamples)
                {
                    if (Filter != null)
                        temperature = Filter.Update(temperature, now - mLastSample);
                    mLastSample = now;
                    mSamples.Add(Tuple.Create(now, temperature));
                    mSamples.RemoveAll(s => now - s.Item1 > mWindow);
                }
            }
            catch (Exception ex)
            {
                log.Warn("Temperature reading: " + ex.Message);
            }
        }
    }
}
