/*
 * Plain data holders for tracker and distance-measurement results. MT_BOTH_Measurement carries
 * distance and angles together with a validity flag and a state, and EDMMeasurements adds rate and
 * success/fail counts. TrackerMeasurement scales several raw values as they are assigned, while
 * TrackerDeviations holds unscaled doubles for the same quantities.
 */
namespace Brimeto.TJ.THProdApi
{
    public class MT_Angle_Measurement
    {
        public int Hz { get; set; }
        public int V { get; set; }
    }
    public class MT_BOTH_Measurement
    {
        public double Distance { get; set; }
        public int Hz{ get; set; }
        public int V{ get; set; }
        public double SignalRefRatio { get; set; }
        public double Timestamp { get; set; }
        public bool Valid { get; set; }
        public Brimeto.TJ.Common.FiWrapper.Common.FI_STATE Status { get; set; }
    }
    public class EDMMeasurements : MT_BOTH_Measurement
    {
        public double MeasurementDuration { get; set; }
        public double MeasurementRate { get; set; }
        public int MeasurementOk2FailRatioOk { get; set; }
        public int MeasurementOk2FailRatioFail { get; set; }
        /// <summary>
        /// Formats the counts as ok/fail, so 5 and 2 give "5/2"; no division is done, so a zero
        /// fail count is fine.
        /// </summary>
        public string MeasurementOk2FailRatio => $"{MeasurementOk2FailRatioOk}/{MeasurementOk2FailRatioFail}";
    }
    public class TrackerMeasurement
    {
        public TrackerMeasurement()
        { }
        /// <summary>
        /// Assignments go through the property setters, so the position and angle arguments are
        /// scaled here too.
        /// </summary>
        public TrackerMeasurement(uint Quantity, int ix, int iy, int iX, int iY, int rHA, int rVA, uint aHA, uint aVA, int Diameter, uint Luminance, uint Radius)
        {
            this.Quantity = Quantity;
            Ix = ix;
            Iy = iy;
            IX = iX;
            IY = iY;
            RHA = rHA;
            RVA = rVA;
            AHA = aHA;
            AVA = aVA;
            this.Diameter = Diameter;
            this.Luminance = Luminance;
            this.Radius = Radius;
        }
        public uint Quantity { get; set; }
        private int _ix;
        /// <summary>
        /// The setter keeps value/128 by integer division, which truncates toward zero: 300 gives 2
        /// and -300 gives -2. Copying one instance's Ix into another's divides a second time.
        /// </summary>
        public int Ix { get => _ix;
            set => _ix = value / 128;
        }
        private int _iy;
        public int Iy
        {
            get => _iy;
            set => _iy = value / 128;
        }
        private int _iX;
        public int IX
        {
            get => _iX;
            set => _iX = value / 128;
        }
        private int _iY;
        public int IY
        {
            get => _iY;
            set => _iY = value / 128;
        }
        /// <summary>
        /// Unlike the other position and angle values, RHA and RVA are stored unscaled.
        /// </summary>
        private int _rHA;
        public int RHA
        {
            get => _rHA;
            set => _rHA = value;
        }
        private int _rVA;
        public int RVA
        {
            get => _rVA;
            set => _rVA = value;
        }
        private uint _aHA;
        public uint AHA
        {
            get => _aHA;
            // Unsigned integer division by 10000: 25000 gives 2, and anything under 10000 gives 0.
            set => _aHA = value / 10000;
        }
        private uint _aVA;
        public uint AVA
        {
            get => _aVA;
            set => _aVA = value / 10000;
        }
        public int Diameter { get; set; }
        public uint Luminance { get; set; }
        public uint Radius { get; set; }
      }
    public class TrackerDeviations
    {
        public TrackerDeviations()
        {
        }
        /// <summary>
        /// Values are stored as passed, without the scaling that TrackerMeasurement's setters
        /// apply.
        /// </summary>
        public TrackerDeviations(double QuantityDeviation, double ixDeviation, double iyDeviation, double iXDeviation, double iYDeviation, double rHADeviation, double rVADeviation, double aHADeviation, double aVADeviation, double DiameterDeviation, double LuminanceDeviation, double RadiusDeviation)
        {
            this.QuantityDeviation = QuantityDeviation;
            IxDeviation = ixDeviation;
            IyDeviation = iyDeviation;
            IXDeviation = iXDeviation;
            IYDeviation = iYDeviation;
            RHADeviation = rHADeviation;
            RVADeviation = rVADeviation;
            AHADeviation = aHADeviation;
            AVADeviation = aVADeviation;
            this.DiameterDeviation = DiameterDeviation;
            this.LuminanceDeviation = LuminanceDeviation;
            this.RadiusDeviation = RadiusDeviation;
        }
        public double QuantityDeviation { get; set; }
        public double IxDeviation { get; set; }
        public double IyDeviation { get; set; }
        public double IXDeviation { get; set; }
        public double IYDeviation { get; set; }
        public double RHADeviation { get; set; }
        public double RVADeviation { get; set; }
        public double AHADeviation { get; set; }
        public double AVADeviation { get; set; }
        public double DiameterDeviation { get; set; }
        public double LuminanceDeviation { get; set; }
        public double RadiusDeviation { get; set; }
    }
}
