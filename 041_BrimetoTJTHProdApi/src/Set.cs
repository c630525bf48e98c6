/*
 * Collects the measurement events of one run and turns them into tolerance results. Add appends
 * each event and counts failure flags from its status. From valid events it works out the rotation
 * direction and latches Stop once a valid angle comes back near the start. Calculate scans all
 * collected events for minimum and maximum flash times and amplitudes, and, for valid events only,
 * the wrapped difference of the two angles. From these it derives nine values and sets one
 * in-tolerance flag per value against the thresholds fixed in the constructor. InTolerance and the
 * two string lists only read those flags and values, so they reflect the last Calculate, or all
 * false after Initialise.
 */
using System;
using System.Collections.Generic;
using log4net;
using Brimeto.TJ.THProdApi;
using Brimeto.TJ.THFiWrapper.Angle;


namespace Brimeto.TJ.THProdApi
{
	public class Set
	{
		// threshold values
		public double TkExMax { get; private set; }
		/// <summary>
		/// Fixed by the constructor; FlashMin and FlashMax bound both Flash0 and Flash1, and
		/// AvgFitAmpMin and FitAmpHubMax likewise apply to both channels.
		/// </summary>
		public double DiffMin { get; private set; }
		public double DiffMax { get; private set; }
		public double FlashMin { get; private set; }
		public double FlashMax { get; private set; }
		public double FitAmpMin { get; private set; }
		public double AvgFitAmpMin { get; private set; }
		public double FitAmpHubMax { get; private set; }

		/// <summary>
		/// Holds every event passed to Add, valid or not, in arrival order; Calculate scans all of
		/// it.
		/// </summary>
		private readonly List<TestMeasure_Evt> _list = new List<TestMeasure_Evt>();


		public Set(double tkexmax, double diffmin, double diffmax, double flashmin, double flashmax, double fitampmin,
			double avgfitampmin, double fitamphubmax)
		{
			TkExMax = tkexmax;
			DiffMin = diffmin;
			DiffMax = diffmax;
			FlashMin = flashmin;
			FlashMax = flashmax;
			FitAmpMin = fitampmin;
			AvgFitAmpMin = avgfitampmin;
			FitAmpHubMax = fitamphubmax;

			Initialise();
		}

		public void Initialise()
		{
			// clearing everything because a previous run could have been just aborted
			List.Clear();
			NumberOfFailedMeasurements0 = 0;
			NumberOfFailedMeasurements1 = 0;
			NumberOfFatalErrors = 0;
			StartAngle = 0;
			// Direction 0 means not yet known, which re-enables the direction search in Add.
			Direction = 0;
			Stop = false;

			// Only the flags go false; the computed values such as TkEx, Diff and Flash0 keep
			// their last results until the next Calculate.
			TkExInTolerance = false;
			DiffInTolerance = false;
			Flash0InTolerance = false;
			Flash1InTolerance = false;
			MinFitAmpInTolerance = false;
			AvgFitAmp0InTolerance = false;
			AvgFitAmp1InTolerance = false;
			FitAmpHub0InTolerance = false;
			FitAmpHub1InTolerance = false;
		}

		//-------------------------------------------------------------

		public List<TestMeasure_Evt> List { get { return _list; } }
		public int NumberOfFailedMeasurements0 { get; private set; }
		public int NumberOfFailedMeasurements1 { get; private set; }
		public int NumberOfFatalErrors { get; private set; }
		private int StartAngle { get; set; }		// sl0Angle of the first valid measurement
		private int Direction { get; set; }		// difference between the sl0Angle of the first and second valid measurements
		public bool Stop { get; private set; }	// when having scanned 360 degrees

		public void Add(TestMeasure_Evt tm)
		{
			List.Add(tm);

			// One event can raise several counters, because each flag bit is tested separately;
			// valid events never reach these counters.
			if (tm.status != EV_MEASURE_STATUS.NO_ERROR)
			{
				if ((tm.status & EV_MEASURE_STATUS.PEW_FAIL_1_HIIVRCHECK) > 0)
				{
					NumberOfFailedMeasurements0++;
				}
				if ((tm.status & EV_MEASURE_STATUS.PEW_FAIL_2_HIIVRCHECK) > 0)
				{
					NumberOfFailedMeasurements1++;
				}
				if ((tm.status & EV_MEASURE_STATUS.FATAL_ERROR) > 0)
				{
					NumberOfFatalErrors++;
				}
			}
			else
			{
				// determine of clockwise or counter clockwise
				if (Direction == 0 && List.Count > 1)
				{
					// The loops assign a result for every pair of valid events and keep the last
					// pair found. On the first call with two valid events they are the only pair,
					// so the result comes from the first and second valid events. If that
					// difference is 0, later calls repeat the search and then use the last two
					// valid events.
					for (int i = 0; i < (List.Count - 1); i++)
					{
						if (List[i].status == EV_MEASURE_STATUS.NO_ERROR)
						{
							for (int j = (i + 1); j < List.Count; j++)
							{
								if (List[j].status == EV_MEASURE_STATUS.NO_ERROR)
								{
									StartAngle = List[i].slWinkel;
									Direction = StartAngle - List[j].slWinkel;		// Clockwise: Direction < 0					CCW: Direction > 0

									// Folds the raw difference into the range -1000000..1000000,
									// e.g. 1999990 - 10 = 1999980 becomes -20.
									if (Direction < -1000000)
										Direction += 2000000;
									else if (Direction > 1000000)
										Direction -= 2000000;
								}
							}
						}
					}
				}

				// Stop latches: once true it is cleared only by Initialise, and the check is
				// skipped while the direction is still unknown.
				if ((Direction != 0) && (!Stop))
				{
					if (Direction > 0)
					{
						// With d = StartAngle - angle, this stops when -Direction <= d <
						// Direction. For example, StartAngle 1000, Direction 20 and angle 995 give
						// d = 5 and stop. The second valid event itself gives d = Direction and
						// does not stop.
						if (((StartAngle - tm.slWinkel) < Direction) && !((StartAngle - tm.slWinkel) < -Direction))
						{
							Stop = true;
						}
					}
					else
					{
						// Mirror case for a negative Direction: stops when Direction < d <=
						// -Direction, so again the event that defined Direction does not stop.
						if (((StartAngle - tm.slWinkel) > Direction) && !((StartAngle - tm.slWinkel) > -Direction))
						{
							Stop = true;
						}
					}
				}
			}
		}

		//-------------------------------------------------------------
		// TkEx

		public double TkEx { get; private set; }

		public string TkExAsString
		{
			get
			{
				// N1 formats with one decimal and the group separators of the current culture.
				return string.Format("TkEx = {0:N1}", TkEx);
			}
		}

		/// <summary>
		/// The flags have public setters, so callers can overwrite them; InTolerance and the string
		/// lists read whatever is stored.
		/// </summary>
		public bool TkExInTolerance { get; set; }

		public string TkExOutOfToleranceAsString
		{
			get
			{
				if (!TkExInTolerance)
					return string.Format("{0} is out of tolerance", TkExAsString);
				else
					return string.Empty;
			}
		}

		//-------------------------------------------------------------
		// Diff

		public double Diff { get; private set; }

		public string DiffAsString
		{
			get
			{
				return string.Format("Diff = {0:N1}", Diff);
			}
		}

		public bool DiffInTolerance { get; set; }

		public string DiffOutOfToleranceAsString
		{
			get
			{
				if (!DiffInTolerance)
					return string.Format("{0} is out of tolerance", DiffAsString);
				else
					return string.Empty;
			}
		}

		//-------------------------------------------------------------
		// Flash0

		public double Flash0 { get; private set; }

		public string Flash0AsString
		{
			get
			{
				return string.Format("Flash0 = {0:N1}", Flash0);
			}
		}

		public bool Flash0InTolerance { get; set; }

		public string Flash0OutOfToleranceAsString
		{
			get
			{
				if (!Flash0InTolerance)
					return string.Format("{0} is out of tolerance", Flash0AsString);
				else
					return string.Empty;
			}
		}

		//-------------------------------------------------------------
		// Flash1

		public double Flash1 { get; private set; }

		public string Flash1AsString
		{
			get
			{
				return string.Format("Flash1 = {0:N1}", Flash1);
			}
		}

		public bool Flash1InTolerance { get; set; }

		public string Flash1OutOfToleranceAsString
		{
			get
			{
				if (!Flash1InTolerance)
					return string.Format("{0} is out of tolerance", Flash1AsString);
				else
					return string.Empty;
			}
		}

		//-------------------------------------------------------------
		// MinFitAmp

		public double MinFitAmp { get; set; }

		public string MinFitAmpAsString
		{
			get
			{
				// Shown without decimals; Calculate stores a whole number here because it comes
				// from byte values.
				return string.Format("MinFitAmp = {0:N0}", MinFitAmp);
			}
		}

		public bool MinFitAmpInTolerance { get; set; }

		public string MinFitAmpOutOfToleranceAsString
		{
			get
			{
				if (!MinFitAmpInTolerance)
					return string.Format("{0} is out of tolerance", MinFitAmpAsString);
				else
					return string.Empty;
			}
		}

		//-------------------------------------------------------------
		// AvgFitAmp0

		public double AvgFitAmp0 { get; private set; }

		public string AvgFitAmp0AsString
		{
			get
			{
				return string.Format("AvgFitAmp0 = {0:N1}", AvgFitAmp0);
			}
		}

		public bool AvgFitAmp0InTolerance { get; set; }

		public string AvgFitAmp0OutOfToleranceAsString
		{
			get
			{
				if (!AvgFitAmp0InTolerance)
					return string.Format("{0} is out of tolerance", AvgFitAmp0AsString);
				else
					return string.Empty;
			}
		}

		//-------------------------------------------------------------
		// AvgFitAmp1

		public double AvgFitAmp1 { get; private set; }

		public string AvgFitAmp1AsString
		{
			get
			{
				return string.Format("AvgFitAmp1 = {0:N1}", AvgFitAmp1);
			}
		}

		public bool AvgFitAmp1InTolerance { get; set; }

		public string AvgFitAmp1OutOfToleranceAsString
		{
			get
			{
				if (!AvgFitAmp1InTolerance)
					return string.Format("{0} is out of tolerance", AvgFitAmp1AsString);
				else
					return string.Empty;
			}
		}

		//-------------------------------------------------------------
		// FitAmpHub0

		public double FitAmpHub0 { get; private set; }

		public string FitAmpHub0AsString
		{
			get
			{
				return string.Format("FitAmpHub0 = {0:N1}", FitAmpHub0);
			}
		}

		public bool FitAmpHub0InTolerance { get; set; }

		public string FitAmpHub0OutOfToleranceAsString
		{
			get
			{
				if (!FitAmpHub0InTolerance)
					return string.Format("{0} is out of tolerance", FitAmpHub0AsString);
				else
					return string.Empty;
			}
		}

		//-------------------------------------------------------------
		// FitAmpHub1

		public double FitAmpHub1 { get; private set; }

		public string FitAmpHub1AsString
		{
			get
			{
				return string.Format("FitAmpHub1 = {0:N1}", FitAmpHub1);
			}
		}

		public bool FitAmpHub1InTolerance { get; set; }

		public string FitAmpHub1OutOfToleranceAsString
		{
			get
			{
				if (!FitAmpHub1InTolerance)
					return string.Format("{0} is out of tolerance", FitAmpHub1AsString);
				else
					return string.Empty;
			}
		}

		//-------------------------------------------------------------

		public bool Calculate()
		{
			// Bytes start at opposite extremes so the first event sets both. With an empty list
			// they stay there, giving Flash0, Flash1, AvgFitAmp0 and AvgFitAmp1 = 127.5, MinFitAmp
			// = 255 and both hubs = -127.5.
			byte maxFlash0 = 0, minFlash0 = byte.MaxValue;
			byte maxFlash1 = 0, minFlash1 = byte.MaxValue;
			byte maxAmp0 = 0, minAmp0 = byte.MaxValue;
			byte maxAmp1 = 0, minAmp1 = byte.MaxValue;
			// The angle extremes start inverted, so maxAngle >= minAngle holds only after at least
			// one valid event.
			int maxAngle = int.MinValue, minAngle = int.MaxValue;

			foreach (TestMeasure_Evt tm in _list)
			{
				// Flash and amplitude extremes include failed events too; only the angle
				// difference is limited to NO_ERROR events.
				if (tm.ucFlashTime0 > maxFlash0)
					maxFlash0 = tm.ucFlashTime0;
				if (tm.ucFlashTime0 < minFlash0)
					minFlash0 = tm.ucFlashTime0;

				if (tm.ucFlashTime1 > maxFlash1)
					maxFlash1 = tm.ucFlashTime1;
				if (tm.ucFlashTime1 < minFlash1)
					minFlash1 = tm.ucFlashTime1;

				if (tm.ucAmplitude0 > maxAmp0)
					maxAmp0 = tm.ucAmplitude0;
				if (tm.ucAmplitude0 < minAmp0)
					minAmp0 = tm.ucAmplitude0;

				if (tm.ucAmplitude1 > maxAmp1)
					maxAmp1 = tm.ucAmplitude1;
				if (tm.ucAmplitude1 < minAmp1)
					minAmp1 = tm.ucAmplitude1;

				if (tm.status == EV_MEASURE_STATUS.NO_ERROR)
				{
					// Folds slWinkel0 - slWinkel1 by 4000000 when it lies beyond ±1500000, e.g.
					// 3999000 - 1000 = 3998000 becomes -2000.
					int ang = tm.slWinkel0 - tm.slWinkel1;
					if (ang < -1500000)
						ang += 4000000;
					else if (ang > 1500000)
						ang -= 4000000;

					if (ang > maxAngle)
						maxAngle = ang;
					if (ang < minAngle)
						minAngle = ang;
				}
			}

			// TkEx is half the spread and Diff the midpoint of the angle differences, e.g. -30 and
			// 10 give TkEx 20 and Diff -10.
			TkEx = (maxAngle - minAngle) / 2.0;
			// The maxAngle >= minAngle guard makes both angle flags false when no valid event was
			// seen, whatever TkEx and Diff then hold.
			TkExInTolerance = (maxAngle >= minAngle) && (TkEx <= TkExMax);

			Diff = (maxAngle + minAngle) / 2.0;
			DiffInTolerance = (maxAngle >= minAngle) && (Diff >= DiffMin && Diff <= DiffMax);

			// Flash values are midpoints of the minimum and maximum flash times; byte sums are
			// promoted to int, so 255 + 255 does not wrap.
			Flash0 = (maxFlash0 + minFlash0) / 2.0;
			Flash0InTolerance = (Flash0 >= FlashMin && Flash0 <= FlashMax);

			Flash1 = (maxFlash1 + minFlash1) / 2.0;
			Flash1InTolerance = (Flash1 >= FlashMin && Flash1 <= FlashMax);

			// Takes the lower of both channel minima, e.g. minima 40 and 35 give 35, which is
			// compared against FitAmpMin.
			MinFitAmp = Math.Min(minAmp0, minAmp1);
			MinFitAmpInTolerance = (MinFitAmp >= FitAmpMin);

			AvgFitAmp0 = (maxAmp0 + minAmp0) / 2.0;
			AvgFitAmp0InTolerance = (AvgFitAmp0 >= AvgFitAmpMin);

			AvgFitAmp1 = (maxAmp1 + minAmp1) / 2.0;
			AvgFitAmp1InTolerance = (AvgFitAmp1 >= AvgFitAmpMin);

			// The hub is half the amplitude range per channel, e.g. 30..50 gives 10, checked
			// against the shared FitAmpHubMax.
			FitAmpHub0 = (maxAmp0 - minAmp0) / 2.0;
			FitAmpHub0InTolerance = (FitAmpHub0 <= FitAmpHubMax);

			FitAmpHub1 = (maxAmp1 - minAmp1) / 2.0;
			FitAmpHub1InTolerance = (FitAmpHub1 <= FitAmpHubMax);

			// Returns the same AND of all nine flags that the InTolerance property gives.
			return InTolerance;
		}

		//-------------------------------------------------------------
		// in tolerance

		public bool InTolerance
		{
			get
			{
				// All nine flags must be true; after Initialise they are all false, so this stays
				// false until Calculate runs.
				return (TkExInTolerance
						&& DiffInTolerance
						&& Flash0InTolerance
						&& Flash1InTolerance
						&& MinFitAmpInTolerance
						&& AvgFitAmp0InTolerance
						&& AvgFitAmp1InTolerance
						&& FitAmpHub0InTolerance
						&& FitAmpHub1InTolerance);
			}
		}

		//-------------------------------------------------------------
		// Results

		public List<string> ResultsAsStringList
		{
			get
			{
				// Always nine lines in this fixed order; CheckingData places them after its three
				// counter lines.
				return new List<string>() {
				TkExAsString,
				DiffAsString,
				Flash0AsString,
				Flash1AsString,
				MinFitAmpAsString,
				AvgFitAmp0AsString,
				AvgFitAmp1AsString,
				FitAmpHub0AsString,
				FitAmpHub1AsString
			};
			}
		}

		//-------------------------------------------------------------
		// list of reasons if the module did not work as expected

		public List<string> OutOfToleranceAsStringList
		{
			get
			{
				List<string> list = new List<string>();

				// Only failing values contribute, in the order of ResultsAsStringList. Each
				// message comes from the matching OutOfToleranceAsString property, which is
				// non-empty exactly when its flag is false.
				if (!TkExInTolerance)
					list.Add(TkExOutOfToleranceAsString);

				if (!DiffInTolerance)
					list.Add(DiffOutOfToleranceAsString);

				if (!Flash0InTolerance)
					list.Add(Flash0OutOfToleranceAsString);

				if (!Flash1InTolerance)
					list.Add(Flash1OutOfToleranceAsString);

				if (!MinFitAmpInTolerance)
					list.Add(MinFitAmpOutOfToleranceAsString);

				if (!AvgFitAmp0InTolerance)
					list.Add(AvgFitAmp0OutOfToleranceAsString);

				if (!AvgFitAmp1InTolerance)
					list.Add(AvgFitAmp1OutOfToleranceAsString);

				if (!FitAmpHub0InTolerance)
					list.Add(FitAmpHub0OutOfToleranceAsString);

				if (!FitAmpHub1InTolerance)
					list.Add(FitAmpHub1OutOfToleranceAsString);

				return list;
			}
		}
	}
}
