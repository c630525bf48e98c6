using System;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>Running mean and standard deviation (n - 1) of the values added.</summary>
    public class MeanValue
    {
        private int mCount;
        private double mSum;
        private double mSumSquares;

        public void AddValue(double value)
        {
            mCount++;
            mSum += value;
            mSumSquares += value * value;
        }

        public int Count => mCount;

        public double MeanVal => mCount == 0 ? 0.0 : mSum / mCount;

        public double MeanDev => mCount < 2 ? 0.0 : Math.Sqrt(Math.Max(0.0, (mSumSquares - mSum * mSum / mCount) / (mCount - 1)));
    }
}
