/*
 * Defines the tolerance and parameter sets for production checks as plain classes whose property
 * initializers and constructors supply defaults, so a freshly created instance is usable without
 * further configuration. The classes hold data only and contain no checking logic of their own.
 */
using System.Collections.Generic;

namespace Brimeto.TJ.THProdApi {
    #region Structs
    /// <summary>
    /// Three groups of four limits repeat with the Hz, V and Both suffixes; by default Hz and V are
    /// identical, and Both allows longer times and a higher minimum movement count.
    /// </summary>
    public class DriveTestParameters {
        public int maxFailedMovementsHz { get; set; } = 0;
        public int maxOfAverageTimeHz { get; set; } = 2200;
        public int maxOfMaxTimeHz { get; set; } = 2800;
        public int minOverallMovementsHz { get; set; } = 38;

        public int maxFailedMovementsV { get; set; } = 0;
        public int maxOfAverageTimeV { get; set; } = 2200;
        public int maxOfMaxTimeV { get; set; } = 2800;
        public int minOverallMovementsV { get; set; } = 38;

        public int maxFailedMovementsBoth { get; set; } = 0;
        public int maxOfAverageTimeBoth { get; set; } = 3800;
        public int maxOfMaxTimeBoth { get; set; } = 4800;
        public int minOverallMovementsBoth { get; set; } = 42;
    }
    /// <summary>
    /// MaxMemsSigma, IntegrationTime, IntegrationTime2ndGen, MaxRange and MaxRange2ndGen appear
    /// here and in DrunkenessTolerances with the same defaults, but as separate properties, so
    /// changing one class does not change the other.
    /// </summary>
    public class MechanicalStabilityTolerances {
        public int TolStabAxisHMemsX { get; set; } = 15;
        public int TolStabAxisHMemsY { get; set; } = 15;
        public int TolStabAxisVMemsX { get; set; } = 20;
        public int TolStabAxisVMemsY { get; set; } = 20;
        public double MaxMemsSigma { get; set; } = 40;
        public int IntegrationTime { get; set; } = 500;
        public int IntegrationTime2ndGen { get; set; } = 10000;
        public int MaxRange { get; set; } = 32000;
        public int MaxRange2ndGen { get; set; } = 12000;
    }

    public class DrunkenessTolerances {
        public int TolDeltaR_W1 { get; set; } = 20;
        public int MaxDRStdDev_W1 { get; set; } = 20;
        public double MaxMemsSigma { get; set; } = 40;
        public int IntegrationTime { get; set; } = 500;
        public int IntegrationTime2ndGen { get; set; } = 10000;
        public int MaxRange { get; set; } = 32000;
        public int MaxRange2ndGen { get; set; } = 12000;
    }
    public class CheckAngleTolerances {
        public int MaxStatus { get; set; } = 0;
        public int MaxError { get; set; } = 0;
        public int MinAmplitude { get; set; } = 26;
        public double TolAmplitudeMinMaxRatio { get; set; } = 0.66;
        public int MinDiffMechStopVCorIProd { get; set; } = 718300;
        public int MaxDiffMechStopVCorIProd { get; set; } = 838300;
    }

    public class GridErrorTolerances {
        public List<int> speeds { get; set; } = new List<int>();
        public List<int> CdmcSpeeds { get; set; } = new List<int>();
        public List<int> startAngles { get; set; } = new List<int>();
        public List<int> StdDeviations { get; set; } = new List<int>();

        /// <summary>
        /// The defaults are added to the lists in the constructor rather than assigned, so anything
        /// that fills these lists by adding items ends up with the defaults still ahead of its own
        /// entries.
        /// </summary>
        public GridErrorTolerances() {
            int[] speedDefaultList = { 2400 };
            speeds.AddRange(speedDefaultList);
            int[] cdmcspeedDefaultList = { 10 };
            CdmcSpeeds.AddRange(cdmcspeedDefaultList);
            int[] angleDefaultList = { 10, 110 };
            startAngles.AddRange(angleDefaultList);
            int[] stdDevDefaultList = { 40, 40 };
            StdDeviations.AddRange(stdDevDefaultList);
        }
    }
    public class CdmcValidationTolerances {
        /// <summary>
        /// Unlike GridErrorTolerances, which keeps a list of deviations, this class uses a single
        /// StdDeviation value.
        /// </summary>
        public double StdDeviation { get; set; } = 15;
        public List<int> startAngles { get; set; } = new List<int>();
        public List<int> CdmcSpeeds { get; set; } = new List<int>();

        public CdmcValidationTolerances() {
            int[] cdmcspeedDefaultList = { 10 };
            CdmcSpeeds.AddRange(cdmcspeedDefaultList);
            int[] angleDefaultList = { 1000000, 1001600 };
            startAngles.AddRange(angleDefaultList);
        }
    }
    public class ImuValidationTolerances {
        /// <summary>
        /// These three properties have no initializer, so they start as null, 0 and 0 until set.
        /// </summary>
        public string MinImuFwVersion { get; set; }
        public double MaxInclinationDiff { get; set; }
        public double MaxPhaseDiff { get; set; }
        public int settlingTime { get; set; } = 2000;


        public double MinCheckInclination { get; set; } = 2.0;
        public double MaxCheckInclination { get; set; } = 3.0;
        public double MaxMemsInclination { get; set; } = 3.0;
        public double MaxImuInclination { get; set; } = 5.0;



        /// <summary>
        /// angleList and errorList are public fields, not properties, built in the constructor with
        /// seven entries each, so the same index is valid in both; angleList starts and ends with
        /// 0.
        /// </summary>
        public List<int> angleList;
        public List<double> errorList;
        public ImuValidationTolerances() {
            angleList = new List<int>() { 0, 100, 150, 200, 300, 350, 0 };
            errorList = new List<double>() { 0.0, 0.9, 1.6, 2.3, 3.2, 3.6, 4.0 };
        }
    }

    public class X9ImuTolerances {
        public int Samples { get; set; } = 600;
        /// <summary>
        /// The default gain window is 0.98 to 1.02, symmetric around 1.
        /// </summary>
        public double MinGyroZgain { get; set; } = 0.98;
        public double MaxGyroZgain { get; set; } = 1.02;
    }

    #endregion
}
