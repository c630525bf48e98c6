/*
 * Groups angle-check results in public arrays, each created with two elements that start at zero.
 * So indexes 0 and 1 are valid, and any other index throws.
 */
namespace Brimeto.TJ.THProdApi
{
    public class AngleCheckValues
    {
        public int[] FatalErrors = new int[2];
        public int[] FailedMeasurements0 = new int[2];
        public int[] FailedMeasurements1 = new int[2];
        public double[] TkEx = new double[2];
        public double[] Diff = new double[2];
        public double[] Flash0 = new double[2];
        public double[] Flash1 = new double[2];
        public double[] AvgFitAmp0 = new double[2];
        public double[] AvgFitAmp1 = new double[2];
        public double[] FitAmpHub0 = new double[2];
        public double[] FitAmpHub1 = new double[2];
    }
}
