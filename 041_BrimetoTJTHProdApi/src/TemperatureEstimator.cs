using System;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Estimates the temperature inside the instrument from a sensor's readings: a chain of
    /// first-order lags (order stages, rate k per second), starting at the initial reading.
    /// </summary>
    public class TemperatureEstimator
    {
        private readonly double mRate;
        private readonly double[] mStages;

        public TemperatureEstimator(double pRatePerSecond, int pOrder, double pInitialTemperature)
        {
            mRate = pRatePerSecond;
            mStages = new double[Math.Max(1, pOrder)];
            for (int i = 0; i < mStages.Length; i++)
                mStages[i] = pInitialTemperature;
        }

        public double Estimate => mStages[mStages.Length - 1];

        /// <summary>Feeds a reading taken the given time after the previous one; returns the estimate.</summary>
        public double Update(double pMeasured, TimeSpan pElapsed)
        {
            double gain = 1.0 - Math.Exp(-mRate * pElapsed.TotalSeconds);
            double input = pMeasured;
            for (int i = 0; i < mStages.Length; i++)
            {
                mStages[i] += gain * (input - mStages[i]);
                input = mStages[i];
            }
            return Estimate;
        }
    }
}
