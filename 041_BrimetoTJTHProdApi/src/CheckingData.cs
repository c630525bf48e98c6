/*
 * Combines two Set instances, one for the forward and one for the backward run, into a single
 * pass/fail verdict with report text. The static Run property is shared by every CheckingData
 * instance and selects the mode: CurrSet indexes the set array with Run. When CurrSet is Forward,
 * only the forward set is calculated and reported; otherwise both are. Calculate runs the Set
 * calculations, then returns InTolerance, which also checks the failure counts summed over both
 * sets against the two maxima. Initialise, which the constructor also calls, clears both sets and
 * resets Run to Forward.
 */
using Brimeto.TJ.THProdApi;
using System;
using System.Collections.Generic;


//--------------------------

namespace Brimeto.TJ.THProdApi
{
    public class CheckingData
    {
		/// <summary>
		/// Static, so one value is shared by all instances; calling Initialise on any instance
		/// resets it to Forward for every other instance too.
		/// </summary>
		private static Direction _run;

        /// <summary>
        /// Index 0 is the forward set and index 1 the backward set; both exist from construction
        /// on, even when only the forward one is used.
        /// </summary>
        private readonly Set[] _set = new Set[2];


        public CheckingData(int numberoffatalerrorsmax, int numberoffailedmeasurementsmax, double tkexmax, double diffmin, double diffmax, double flashmin, double flashmax, double fitampmin, double avgfitampmin, double fitamphubmax)
        {
            NumberOfFatalErrorsMax = numberoffatalerrorsmax;
            NumberOfFailedMeasurementsMax = numberoffailedmeasurementsmax;

            // Both sets receive the same thresholds, so forward and backward results are judged by
            // identical limits.
            for (uint s = 0; s < 2; s++)
                _set[s] = new Set(tkexmax, diffmin, diffmax, flashmin, flashmax, fitampmin, avgfitampmin, fitamphubmax);

            Initialise();
        }


        public void Initialise()
        {
            _set[0].Initialise();
            _set[1].Initialise();
            _run = Direction.Forward;
        }


        public bool Calculate()
        {
            // In forward mode the backward set is neither calculated nor later checked. The
            // forward set is calculated in both branches, and the first failing calculation
            // returns false without running the next one.
            if (CurrSet == Forward)
            {
                if (!Forward.Calculate())
                    return false;
            }
            else
            {
                if (!Forward.Calculate())
                    return false;
                if (!Bckward.Calculate())
                    return false;
            }

            // Recomputes the verdict including the summed failure counts, which the Set
            // calculations do not check, so a true result from the sets can still become false
            // here.
            return InTolerance;
        }

		//=========================================================
		// run in forward or backward direction

		public static Direction Run
		{
			get { return _run; }
			set { _run = value; }
		}

		//=========================================================
		// only calculate currently selected sets

		public Set CurrSet
		{
			// Casts Run to an array index, so Run must convert to 0 or 1, otherwise the lookup
			// throws IndexOutOfRangeException.
			get { return _set[(uint)_run]; }
		}

		//=========================================================
		// sets

		public Set Forward { get { return _set[0]; } }

		public Set Bckward { get { return _set[1]; } }

		//-------------------------------------------------------------
		// NumberOfFatalErrors (in Forward and Backward set)

		public int NumberOfFatalErrorsMax { get; private set; }

		/// <summary>
		/// Sums both sets regardless of mode, so events added to the backward set count here even
		/// when only the forward set is checked.
		/// </summary>
		public int NumberOfFatalErrors { get { return (_set[0].NumberOfFatalErrors + _set[1].NumberOfFatalErrors); } }

		public string NumberOfFatalErrorsAsString { get { return string.Format("FatalErrors = {0}", NumberOfFatalErrors); } }

		/// <summary>
		/// Fatal errors may reach the maximum, and so may failed measurements.
		/// </summary>
		public bool NumberOfFatalErrorsInTolerance { get { return (NumberOfFatalErrors <= NumberOfFatalErrorsMax); } }

		public string NumberOfFatalErrorsOutOfToleranceAsString
		{
			get
			{
				string list = string.Empty;

				// Yields one line when the total exceeds the maximum, otherwise an empty string;
				// e.g. 3 errors with a maximum of 2 give "FatalErrors = 3 is out of tolerance".
				if (!NumberOfFatalErrorsInTolerance)
				{
					if (!string.IsNullOrEmpty(list))
						list += string.Format("\r\n");

					list += string.Format("{0} is out of tolerance", NumberOfFatalErrorsAsString);
				}
				return list;
			}
		}

		//-------------------------------------------------------------
		// NumberOfFailedMeasurements0 (in Forward and Backward set)

		public int NumberOfFailedMeasurementsMax { get; private set; }

		/// <summary>
		/// Both failed-measurement totals are compared, each on its own, against the same
		/// NumberOfFailedMeasurementsMax.
		/// </summary>
		public int NumberOfFailedMeasurements0 { get { return (_set[0].NumberOfFailedMeasurements0 + _set[1].NumberOfFailedMeasurements0); } }

		public string NumberOfFailedMeasurements0AsString { get { return string.Format("FailedMeasurements0 = {0}", NumberOfFailedMeasurements0); } }

		/// <summary>
		/// The count may reach the maximum.
		/// </summary>
		public bool NumberOfFailedMeasurements0InTolerance { get { return (NumberOfFailedMeasurements0 <= NumberOfFailedMeasurementsMax); } }

		public string NumberOfFailedMeasurements0OutOfToleranceAsString
		{
			get
			{
				string list = string.Empty;

				if (!NumberOfFailedMeasurements0InTolerance)
				{
					if (!string.IsNullOrEmpty(list))
						list += string.Format("\r\n");

					list += string.Format("{0} is out of tolerance", NumberOfFailedMeasurements0AsString);
				}
				return list;
			}
		}
		//-------------------------------------------------------------
		// NumberOfFailedMeasurements1 (in Forward and Backward set)

		public int NumberOfFailedMeasurements1 { get { return (_set[0].NumberOfFailedMeasurements1 + _set[1].NumberOfFailedMeasurements1); } }

		public string NumberOfFailedMeasurements1AsString { get { return string.Format("FailedMeasurements1 = {0}", NumberOfFailedMeasurements1); } }

		public bool NumberOfFailedMeasurements1InTolerance { get { return (NumberOfFailedMeasurements1 <= NumberOfFailedMeasurementsMax); } }

		public string NumberOfFailedMeasurements1OutOfToleranceAsString
		{
			get
			{
				string list = string.Empty;

				if (!NumberOfFailedMeasurements1InTolerance)
				{
					if (!string.IsNullOrEmpty(list))
						list += string.Format("\r\n");

					list += string.Format("{0} is out of tolerance", NumberOfFailedMeasurements1AsString);
				}
				return list;
			}
		}
		//-------------------------------------------------------------
		// TkEx

		public double TkExDiff { get { return (float)(Math.Abs(_set[0].TkEx - _set[1].TkEx)); } }

		//-------------------------------------------------------------
		// in tolerance (in this direction)

		public bool InTolerance
		{
			get
			{
				// Both branches check the summed counters; the backward branch differs only by
				// also requiring the backward set's flags. The Set flags read here are those left
				// by the last Set.Calculate, or all false after Initialise.
				return (
					CurrSet == Forward
					? (NumberOfFatalErrorsInTolerance
					&& NumberOfFailedMeasurements0InTolerance
					&& NumberOfFailedMeasurements1InTolerance
					&& _set[0].InTolerance)
					: (NumberOfFatalErrorsInTolerance
					&& NumberOfFailedMeasurements0InTolerance
					&& NumberOfFailedMeasurements1InTolerance
					&& _set[0].InTolerance
					&& _set[1].InTolerance)
					);
			}
		}

		//-------------------------------------------------------------
		// Results

		public List<string> ResultsAsStringList
		{
			get
			{
				List<string> list = new List<string>();

				list.Add(NumberOfFatalErrorsAsString);
				list.Add(NumberOfFailedMeasurements0AsString);
				list.Add(NumberOfFailedMeasurements1AsString);
				list.AddRange(_set[0].ResultsAsStringList);
				// The three counter lines and the forward set's nine lines come first, then the
				// backward set's nine lines in backward mode, giving 12 or 21 entries.
				if (CurrSet == Bckward)  // only when Checking is also performed in Bckward direction
				{
					list.AddRange(_set[1].ResultsAsStringList);
				}

				return list;
			}
		}

		//-------------------------------------------------------------
		// list of reasons if the module did not work as expected

		public List<string> OutOfToleranceAsStringList
		{
			get
			{
				List<string> list = new List<string>();

				// Entries follow the order of ResultsAsStringList: one line per failed counter,
				// then each set's own failure lines, added only when that set is out of tolerance.
				if (!NumberOfFatalErrorsInTolerance)
					list.Add(NumberOfFatalErrorsOutOfToleranceAsString);

				if (!NumberOfFailedMeasurements0InTolerance)
					list.Add(NumberOfFailedMeasurements0OutOfToleranceAsString);

				if (!NumberOfFailedMeasurements1InTolerance)
					list.Add(NumberOfFailedMeasurements1OutOfToleranceAsString);

				if (!_set[0].InTolerance)
					list.AddRange(_set[0].OutOfToleranceAsStringList);

				if (CurrSet == Bckward)  // only when Checking is also performed in Bckward direction
				{
					if (!_set[1].InTolerance)
						list.AddRange(_set[1].OutOfToleranceAsStringList);
				}

				return list;
			}
		}


	}
}
