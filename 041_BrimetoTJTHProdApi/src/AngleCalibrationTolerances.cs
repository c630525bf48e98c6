/*
 * Holds the limits for the mechanical stop, angle calibration and angle check as plain settable
 * properties. Nothing here validates them, so a min above its max or a negative count is accepted
 * as given. Values not set stay at zero or null.
 */
namespace Brimeto.TJ.THProdApi
{
    public class AngleCalibrationTolerances
    {
        //**********************************
        //Tolerances
        //**********************************
        //Mechanical Stop
        public double mOverlapMin { get; set; }

        public double mOverlapMax { get; set; }

        //Angle Calibration
        public string EncoderParamHz { get; set; }
        public string EncoderParamV { get; set; }

        //Angle Check
        public int sinCosTabMin { get; set; }
        public int sinCosTabMax { get; set; }
        public int failedMeasurementsMax { get; set; }

        public double tkExMax { get; set; }
        public double diffMin { get; set; }
        public double diffMax { get; set; }

        //Either face
        public double flashMin { get; set; }
        public double flashMax { get; set; }

        public double fitAmpMin { get; set; }
        public double avgFitAmpMin { get; set; }
        public double fitAmpHubMax { get; set; }
    }
}
