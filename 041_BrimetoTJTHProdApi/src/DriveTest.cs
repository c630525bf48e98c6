/*
 * Plain result containers for several instrument tests: drive movement counts and durations, IMU
 * validation angles and errors, an IMU yaw comparison, mechanical stability readings and a
 * repeated x/y sampling test. The classes share no state and call nothing outside themselves, so
 * callers fill the public fields and properties and read them back. Each class has a ValuesOK flag
 * that starts true, and all but X9ImuTestValues also have an Aborted flag that starts false.
 * Classes that have ResetValues can be reused between runs by calling it instead of constructing a
 * new object.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.TJ.THProdApi
{
	/*******************************************************************/
	/// <summary>
	/// .NET application class providing functions to test the drive unit
	/// for TS60 and TS03 total stations.
	/// </summary>
	/*******************************************************************/
	public class DriveTestValues
	{
        /// Overall Movements with both Drives
        public int OverallMovementsHz { get; set; }
        public int OverallMovementsV { get; set; }
        public int OverallMovementsBoth { get; set; }
        public int MovementsFailedV { get; set; }
        public int MovementsFailedHz { get; set; }
        public int MovementsFailedBoth { get; set; }
        /// Max movement duration with both Drives
        public int MaxDurationHz { get; set; }
        public int MaxDurationV { get; set; }
        public int MaxDurationBoth { get; set; }
        /// Avg movement duration with both Drives
        public int AvgDurationHz { get; set; }
        public int AvgDurationV { get; set; }
        public int AvgDurationBoth { get; set; }
        public bool ValuesOK { get; set; } = true;
        public bool Aborted { get; set; }
        public string VersionStr { get; set; }
        public string ErrorStr { get; set; }

		/*******************************************************************/
		public DriveTestValues()
		{
			// The constructor goes through ResetValues, so a fresh object and a reset one start
			// from the same state.
			ResetValues();
		}

		/*******************************************************************/
		public void ResetValues()
		{
			// Zeroes every counter and duration and sets both strings to empty rather than null,
			// and ValuesOK goes back to true.
			OverallMovementsHz = 0;
			OverallMovementsV = 0;
			OverallMovementsBoth = 0;
			MovementsFailedV = 0;
			MovementsFailedHz = 0;
			MovementsFailedBoth = 0;
            MaxDurationHz = 0;
			MaxDurationV = 0;
			MaxDurationBoth = 0;
			AvgDurationHz = 0;
			AvgDurationV = 0;
			AvgDurationBoth = 0;
			ValuesOK = true;
			Aborted = false;
			VersionStr = "";
			ErrorStr = "";
		}
	}

	/*******************************************************************/
	public class ImuValidationTestValues
	{
        /// <summary>
        /// ResetValues does not touch these five doubles, so they keep the previous run's values
        /// after a reset.
        /// </summary>
        public double MaxInclination { get; set; }
        public double MaxInclinationDiff { get; set; }
        public double MaxPhaseDiff { get; set; }
        public double MemsInclination { get; set; }
        public double ImuInclination { get; set; }
        public bool ValuesOK { get; set; }
		public bool Aborted { get; set; }


		/// <summary>
		/// ResetValues replaces both lists with new empty ones instead of clearing them. A
		/// reference a caller kept to the old list therefore still holds the earlier run's values.
		/// </summary>
		public List<double> imuAngleList;
		public List<double> errorList;
		
		/*******************************************************************/
		public ImuValidationTestValues()
		{
			ResetValues();
		}

		/*******************************************************************/
		public void ResetValues()
		{
			imuAngleList = new List<double>();
			errorList = new List<double>();
			ValuesOK = true;
			Aborted = false;
		}
	}

	/*******************************************************************/
	public class X9ImuTestValues
	{
		/// <summary>
		/// The constructor creates both lists empty, so callers can add samples straight away.
		/// There is no reset method, so a new run needs a new object.
		/// </summary>
		public List<double> HaRad { get; set; }
        public List<double> YawRad { get; set; }
        public double GyroZgain { get; set; }
        public string ErrorMsg { get; set; } = "";
        public double AngleDeviation { get; set; }

        /// <summary>
        /// ValuesOK is a public field here, unlike the property in the other classes, and the
        /// constructor sets it to true.
        /// </summary>
        public bool ValuesOK;

		/*******************************************************************/
		public X9ImuTestValues()
		{
			GyroZgain = 0.0;
			AngleDeviation = 0.0;
			HaRad = new List<double>();
			YawRad = new List<double>();
			ValuesOK = true;
			ErrorMsg = "";
		}
	}

	/*******************************************************************/
	public class MechanicalStabilityValues
	{
		/// <summary>
		/// Every per-sample array holds SIZE entries (3), while each Sigma array holds twice that
		/// (6).
		/// </summary>
		public const Int32 SIZE = 3;

		public double[]	memsX1 = new double[SIZE];
        public double[] memsY1 = new double[SIZE];
		public double[] memsX2 = new double[SIZE];
        public double[] memsY2 = new double[SIZE];
		public double[]	memsX1_2 = new double[SIZE];
        public double[] memsY1_2 = new double[SIZE];
		public double[] memsX2_2 = new double[SIZE];
        public double[] memsY2_2 = new double[SIZE];
		public double[]	memsX1_100 = new double[SIZE];
        public double[] memsY1_100 = new double[SIZE];
		public double[] memsX2_100 = new double[SIZE];
		public double[] memsY2_100 = new double[SIZE];
		public double[]	memsX1_300 = new double[SIZE];
		public double[] memsY1_300 = new double[SIZE];
		public double[] memsX2_300 = new double[SIZE];
		public double[] memsY2_300 = new double[SIZE];
		public double[] memsX1Sigma	= new double[2* SIZE];
		public double[] memsY1Sigma	= new double[2* SIZE];
		public double[]	memsX2Sigma	= new double[2* SIZE];
		public double[]	memsY2Sigma	= new double[2* SIZE];

		/// <summary>
		/// These scalars and all the arrays start at the default zero. The constructor only sets
		/// the two flags, and there is no reset method.
		/// </summary>
		public double mechStabAxisHMemsX;
		public double mechStabAxisHMemsY;
		public double mechStabAxisHMemsX_2;
		public double mechStabAxisHMemsY_2;
		public double mechStabAxisVMemsX_100;
		public double mechStabAxisVMemsY_100;
		public double mechStabAxisVMemsX_300;
		public double mechStabAxisVMemsY_300;
		public double memsXMaxSigma { get; set; }
		public double memsYMaxSigma { get; set; }
		public bool ValuesOK { get; set; } = true;
        public bool Aborted { get; set; }

		/*******************************************************************/
		public MechanicalStabilityValues()
		{
			ValuesOK = true;
			Aborted = false;
		}
    }

	/*******************************************************************/
	public class DrunkenessTestValues
	{
		/// <summary>
		/// x and y hold SIZE entries (8), and the two Sigma arrays hold SIZE + 1 (9).
		/// </summary>
		public const Int32	SIZE = 8;

		public double[]	x = new double[SIZE];
		public double[] y = new double[SIZE];
		public double[] xSigma = new double[SIZE + 1];
		public double[] ySigma = new double[SIZE + 1];

        public double xLast { get; set; } = 0;
        public double yLast { get; set; } = 0;
        public double memsXMaxSigma { get; set; }
        public double memsYMaxSigma { get; set; }
        public double dRXStdDev { get; set; }
        public double dRYStdDev { get; set; }
        public double deltaX { get; set; }
        public double deltaY { get; set; }
        public bool ValuesOK { get; set; } = true;
        public bool Aborted { get; set; }

        /*******************************************************************/
        public DrunkenessTestValues()
		{
			ResetValues();
		}

		/*******************************************************************/
		public void ResetValues()
		{
			// Only xLast, yLast and the two flags are reset. The arrays, sigma maxima, standard
			// deviations and deltas keep their values from a previous run until a caller
			// overwrites them.
			this.xLast = 0;
			this.yLast = 0;
			ValuesOK = true;
			Aborted = false;
		}
	}
}
