using Brimeto.TJ.THFiWrapper;

namespace Brimeto.TJ.THProdApi
{
	/// <summary>
	/// One scan sample from the position sensor: angles, spot offsets, spot quality bytes and
	/// sensor temperature, plus current readings that are filled in after construction.
	/// </summary>
	public class ChipsScanMeasure
	{
        public double TimeStamp { get; }

        /// <summary>
        /// Settable so a consumer can reject a sample after it was built; every other sensor field
        /// is fixed by the constructor.
        /// </summary>
        public bool ValidValues { get; set; }

        //
        // Summary:
        //     Horizontalängle DU1 (ohne INDEX-Korrekturen)
        public double DuTargetAngle { get; }
        //
        // Summary:
        //     Horizontalängle DU1+DZ+DK+Di+Dj (also inkl. INDEX-Korrektur)
        public double DuActualAngle { get; }
        //
        // Summary:
        //     Vertikalängle am Fernrohr
        public double VAngleTelescope { get; }
        //
        // Summary:
        //     Ortsversatz im Sensor X
        public int Ux { get; }
        //
        // Summary:
        //     Ortsversatz im Sensor Y
        public int Uy { get; }
        //
        // Summary:
        //     Mittlere maximale Ortsamplitude in Digits
        public byte ADMax { get; }
        //
        // Summary:
        //     MaxMin-Verhältnis
        public byte MaxMin { get; }
        //
        // Summary:
        //     Abgeschätzter Lichtpunktdurchmesser (mittelwert)
        public byte Diameter { get; }
        //
        // Summary:
        //     Abschätzung der Fehlerursache (Droplets-Breite im Positionssignal)
        public byte DeltaSpot { get; }
        //
        // Summary:
        //     Temperatur des Sensors [°C]
        public float Temperature { get; }

        /// <summary>
        /// Settable and also taken by the constructor; defaults to 0 when the parameterless
        /// constructor is used.
        /// </summary>
        public float CDMCSpeed { get; set; } = 0f;

        /// <summary>
        /// measured current in light spot, normed to maximal value
        /// </summary>
        public int I_Prod { get; set; } = 0;
        /// <summary>
        /// measured current in right ref_spot, normed to maximal value
        /// </summary>
        public int C_Prod { get; set; } = 0;
        /// <summary>
        /// measured current in light spot, normed to 65000
        /// </summary>
        public int I_Cust { get; set; } = 0;
        /// <summary>
        /// measured current in right reference spot, normed to 65000
        /// </summary>
        public int C_Cust { get; set; } = 0;

        /// <summary>
        /// current vector to reference spot (ADC values)
        /// </summary>
        public double ProfilerTopAvg { get; set; } = 0d;

        /// <summary>
        /// current vector to reference spot unnormed
        /// </summary>
        public double ProfilerTopAvg2 { get; set; } = 0d;

        /// <summary>
        /// Parameter names match the properties, so each assignment needs "this." to reach the
        /// property rather than the parameter.
        /// </summary>
        public ChipsScanMeasure(double TimeStamp, bool ValidValues, double DuTargetAngle, double DuActualAngle, double VAngleTelescope, int Ux, int Uy, byte ADMax, byte MaxMin, byte Diameter, byte DeltaSpot, float Temperature, float CDMCSpeed)
        {
            this.TimeStamp = TimeStamp;
            this.ValidValues = ValidValues;
            this.DuTargetAngle = DuTargetAngle;
            this.DuActualAngle = DuActualAngle;
            this.VAngleTelescope = VAngleTelescope;
            this.Ux = Ux;
            this.Uy = Uy;
            this.ADMax = ADMax;
            this.MaxMin = MaxMin;
            this.Diameter = Diameter;
            this.DeltaSpot = DeltaSpot;
            this.Temperature = Temperature;
            this.CDMCSpeed = CDMCSpeed;
        }

        /// <summary>
        /// Leaves every property at its default (0, false), so ValidValues is false until set.
        /// </summary>
        public ChipsScanMeasure()
        {
        }
    }
}
