/*
 * Collects angle-sensor production data for four measurement positions, combines them into a mean
 * row with a tolerance verdict, runs a two-stage speed check on a Tornado instrument, and defines
 * serializable tolerance and value sets. InitiationData owns seven named ProductionData rows.
 * Callers fill the rows through Set and then call Calculate, which writes Mean from Pos1–Pos4 and
 * Orig. Its result says whether both table numbers of every position row and of Mean lie in the
 * range fixed at construction. CDMCAndEDMSpeedCheck reads CDMC and profiler speeds in sequence,
 * stops at the first failing stage, and passes its result to the caller's callback from a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Reflection;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.Angle;
using Brimeto.TJ.THFiWrapper.Profiler;
using System.Diagnostics;
using log4net;

namespace Brimeto.TJ.THProdApi
{
    #region User		
    /// <summary>
    /// Groups the rows Orig, Pos1–Pos4, Mean and Temp, each built with the same table-number range.
    /// Temp is neither calculated from nor reported in the lists or tolerance checks below.
    /// </summary>
    public class InitiationData
	{
		/// <summary>
		/// One row of production values under a display name. Only the two table numbers are
		/// checked against a range; every other value is stored and formatted as is.
		/// </summary>
		public class ProductionData
		{
			/// <summary>
			/// The range is inclusive and fixed here. Calling Initialise marks both table numbers
			/// out of tolerance, so a row that has never been Set reports InTolerance false and
			/// lists two out-of-tolerance messages.
			/// </summary>
			public ProductionData(string name, int sinCosTabMin, int sinCosTabMax)
			{
				Name = name;
				SinCosTabMin = sinCosTabMin;
				SinCosTabMax = sinCosTabMax;
				Initialise();
			}

			/// <summary>
			/// Used only as the prefix of the long strings and ToString, e.g. "Pos1.Rowstrt0 = 17".
			/// </summary>
			private string Name { get; set; }

			/// <summary>
			/// Clears only the two tolerance flags; the stored values stay as they were until the
			/// next Set.
			/// </summary>
			public void Initialise()
			{
				SinCosTabNumber0InTolerance = false;
				SinCosTabNumber1InTolerance = false;
			}

			public UInt16 Rowstrt0 { get; set; }
			public string Rowstrt0AsShortString { get { return String.Format("Rowstrt0 = {0}", Rowstrt0); } }

			public string Rowstrt0AsLongString { get { return String.Format("{0}.{1}", Name, Rowstrt0AsShortString); } }

			public UInt16 Rowstrt1 { get; set; }
			public string Rowstrt1AsShortString { get { return String.Format("Rowstrt1 = {0}", Rowstrt1); } }

			public string Rowstrt1AsLongString { get { return String.Format("{0}.{1}", Name, Rowstrt1AsShortString); } }

			public byte SinCosTabNumber0 { get; set; }
			public string SinCosTabNumber0AsShortString { get { return String.Format("SinCosTabNumber0 = {0}", SinCosTabNumber0); } }

			public string SinCosTabNumber0AsLongString { get { return String.Format("{0}.{1}", Name, SinCosTabNumber0AsShortString); } }

			private bool SinCosTabNumber0InTolerance { get; set; }
			/// <summary>
			/// Empty when the number is inside the range; otherwise e.g. "Mean.SinCosTabNumber0 =
			/// 12 is out of tolerance".
			/// </summary>
			public string SinCosTabNumber0InToleranceAsLongString
			{
				get
				{
					string readString = String.Empty;
					if (!SinCosTabNumber0InTolerance)
					{
						readString += String.Format("{0} is out of tolerance", SinCosTabNumber0AsLongString);	
					}

					return readString;
				}
			}
			
			public byte SinCosTabNumber1 { get; set; }
			public string SinCosTabNumber1AsShortString { get { return String.Format("SinCosTabNumber1 = {0}", SinCosTabNumber1); } }

			public string SinCosTabNumber1AsLongString { get { return String.Format("{0}.{1}", Name, SinCosTabNumber1AsShortString); } }

			private bool SinCosTabNumber1InTolerance { get; set; }
			public string SinCosTabNumber1InToleranceAsLongString
			{
				get
				{
					string readString = String.Empty;
					if (!SinCosTabNumber1InTolerance)
					{
						readString += String.Format("{0} is out of tolerance", SinCosTabNumber1AsLongString);	
					}
					
					return readString;
				}
			}
		
			public Int16 PhaseDiff0 { get; set; }
			public string PhaseDiff0AsShortString { get { return String.Format("PhaseDiff0 = {0}", PhaseDiff0); } }

			public string PhaseDiff0AsLongString { get { return String.Format("{0}.{1}", Name, PhaseDiff0AsShortString); } }

			public Int16 PhaseDiff1 { get; set; }
			public string PhaseDiff1AsShortString { get { return String.Format("PhaseDiff1 = {0}", PhaseDiff1); } }

			public string PhaseDiff1AsLongString { get { return String.Format("{0}.{1}", Name, PhaseDiff1AsShortString); } }

			public Int16 DiffCis { get; set; }
			public string DiffCisAsShortString { get { return String.Format("DiffCis = {0}", DiffCis); } }

			public string DiffCisAsLongString { get { return String.Format("{0}.{1}", Name, DiffCisAsShortString); } }

			public Int16 Amp2ndOrder { get; set; }
			public string Amp2ndOrderAsShortString { get { return String.Format("Amp2ndOrder = {0}", Amp2ndOrder); } }

			public string Amp2ndOrderAsLongString { get { return String.Format("{0}.{1}", Name, Amp2ndOrderAsShortString); } }

			public Int16 Pha2ndOrder { get; set; }
			public string Pha2ndOrderAsShortString { get { return String.Format("Pha2ndOrder = {0}", Pha2ndOrder); } }

			public string Pha2ndOrderAsLongString { get { return String.Format("{0}.{1}", Name, Pha2ndOrderAsShortString); } }

			public Int16 Amp4thOrder { get; set; }
			public string Amp4thOrderAsShortString { get { return String.Format("Amp4thOrder = {0}", Amp4thOrder); } }

			public string Amp4thOrderAsLongString { get { return String.Format("{0}.{1}", Name, Amp4thOrderAsShortString); } }

			public Int16 Pha4thOrder { get; set; }
			public string Pha4thOrderAsShortString { get { return String.Format("Pha4thOrder = {0}", Pha4thOrder); } }

			public string Pha4thOrderAsLongString { get { return String.Format("{0}.{1}", Name, Pha4thOrderAsShortString); } }

			/// <summary>
			/// Private setters keep the range fixed for the row's lifetime; both Set overloads test
			/// against it.
			/// </summary>
			public int SinCosTabMin { get; private set; }

            public int SinCosTabMax { get; private set; }
            
			/// <summary>
			/// Stores all eleven values and recomputes both tolerance flags with an inclusive test:
			/// for a range of 5 to 10, 5 and 10 pass and 11 fails.
			/// </summary>
			public void Set(UInt16 rowstrt0, UInt16 rowstrt1, byte sinCosTabNumber0, byte sinCosTabNumber1, Int16 phaseDiff0, Int16 phaseDiff1, Int16 diffCis, 
				Int16 amp2ndOrder, Int16 pha2ndOrder, Int16 amp4thOrder, Int16 pha4thOrder)
			{
				Rowstrt0 = rowstrt0;
				Rowstrt1 = rowstrt1;
				SinCosTabNumber0 = sinCosTabNumber0;
				SinCosTabNumber0InTolerance = SinCosTabNumber0 >= SinCosTabMin && SinCosTabNumber0 <= SinCosTabMax;
				SinCosTabNumber1 = sinCosTabNumber1;
				SinCosTabNumber1InTolerance = SinCosTabNumber1 >= SinCosTabMin && SinCosTabNumber1 <= SinCosTabMax;
				PhaseDiff0 = phaseDiff0;
				PhaseDiff1 = phaseDiff1;
				DiffCis = diffCis;
				Amp2ndOrder = amp2ndOrder;
				Pha2ndOrder = pha2ndOrder;
				Amp4thOrder = amp4thOrder;
				Pha4thOrder = pha4thOrder;
			}

			/// <summary>
			/// Same mapping and tolerance test as the other overload, taking each value from the
			/// matching field of the production-data struct.
			/// </summary>
			public void Set(FIAngle_ProdData prodData)
			{
				Rowstrt0 = prodData.uiRowstrt0;
				Rowstrt1 = prodData.uiRowstrt1;
				SinCosTabNumber0 = prodData.ucSinCosTabNumber0;
				SinCosTabNumber0InTolerance = SinCosTabNumber0 >= SinCosTabMin && SinCosTabNumber0 <= SinCosTabMax;
				SinCosTabNumber1 = prodData.ucSinCosTabNumber1;
				SinCosTabNumber1InTolerance = SinCosTabNumber1 >= SinCosTabMin && SinCosTabNumber1 <= SinCosTabMax;
				PhaseDiff0 = prodData.siPhaseDiff0;
				PhaseDiff1 = prodData.siPhaseDiff1;
				DiffCis = prodData.siDiffCis;
				Amp2ndOrder = prodData.siAmp2ndOrder;
				Pha2ndOrder = prodData.siPha2ndOrder;
				Amp4thOrder = prodData.siAmp4thOrder;
				Pha4thOrder = prodData.siPha4thOrder;
			}
			
			/// <summary>
			/// True only when both table numbers passed the range test in the latest Set.
			/// </summary>
			public bool InTolerance
			{
				get 
				{
					return SinCosTabNumber0InTolerance && SinCosTabNumber1InTolerance; 
				}
			}

			/// <summary>
			/// Eleven entries in a fixed order without the row name, so the same text can appear
			/// once per row when several rows are joined.
			/// </summary>
			public List<string> ResultsAsShortStringList
			{
				get
				{ 
					return new List<string>()
					{
						Rowstrt0AsShortString,
						Rowstrt1AsShortString,
						SinCosTabNumber0AsShortString,
						SinCosTabNumber1AsShortString,
						PhaseDiff0AsShortString,
						PhaseDiff1AsShortString,
						DiffCisAsShortString,
						Amp2ndOrderAsShortString,
						Pha2ndOrderAsShortString,
						Amp4thOrderAsShortString,
						Pha4thOrderAsShortString
					};
				}
			}

			public List<string> ResultsAsLongStringList
			{
				get
				{ 
					return new List<string>()
					{
						Rowstrt0AsLongString,
						Rowstrt1AsLongString,
						SinCosTabNumber0AsLongString,
						SinCosTabNumber1AsLongString,
						PhaseDiff0AsLongString,
						PhaseDiff1AsLongString,
						DiffCisAsLongString,
						Amp2ndOrderAsLongString,
						Pha2ndOrderAsLongString,
						Amp4thOrderAsLongString,
						Pha4thOrderAsLongString
					};
				}
			}

			/// <summary>
			/// Holds zero, one or two messages, one per table number that failed the range test.
			/// </summary>
			public List<string> OutOfToleranceAsLongStringList
			{
				get
				{
					List<string> outOfToleranceAsLongStringList = new List<string>();

					if (!SinCosTabNumber0InTolerance)
						outOfToleranceAsLongStringList.Add(SinCosTabNumber0InToleranceAsLongString);

					if (!SinCosTabNumber1InTolerance)
						outOfToleranceAsLongStringList.Add(SinCosTabNumber1InToleranceAsLongString);

					return outOfToleranceAsLongStringList;
				}
			}

			/// <summary>
			/// Produces the name followed by the eleven values in Set order, comma separated, e.g.
			/// "Orig: 1,2,3,...".
			/// </summary>
			public override string ToString()
			{
				return String.Format("{0}: {1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}", Name, Rowstrt0, Rowstrt1, SinCosTabNumber0, SinCosTabNumber1, PhaseDiff0, PhaseDiff1, DiffCis, Amp2ndOrder, Pha2ndOrder, Amp4thOrder, Pha4thOrder);
			}
		}

		public ProductionData Orig;
		public ProductionData Pos1;
		public ProductionData Pos2;
		public ProductionData Pos3;
		public ProductionData Pos4;
		public ProductionData Mean;
		public ProductionData Temp;

		/// <summary>
		/// A non-empty encoderValues must hold at least twelve characters, read as four fixed
		/// 3-character fields. "012345678901" yields "012", "345", "678", "901". A shorter
		/// non-empty string makes Substring throw. A null or empty string leaves the fields null.
		/// </summary>
		public InitiationData(int sinCosTabMin, int sinCosTabMax, string encoderValues)
	    {
			Orig = new ProductionData("Orig", sinCosTabMin, sinCosTabMax);
			Pos1 = new ProductionData("Pos1", sinCosTabMin, sinCosTabMax);
			Pos2 = new ProductionData("Pos2", sinCosTabMin, sinCosTabMax);
			Pos3 = new ProductionData("Pos3", sinCosTabMin, sinCosTabMax);
			Pos4 = new ProductionData("Pos4", sinCosTabMin, sinCosTabMax);
			Mean = new ProductionData("Mean", sinCosTabMin, sinCosTabMax);
			Temp = new ProductionData("Temp", sinCosTabMin, sinCosTabMax);

			if (!String.IsNullOrEmpty(encoderValues))
			{
				EncoderVal1 = encoderValues.Substring(0, 3);
				EncoderVal2 = encoderValues.Substring(3, 3);
				EncoderVal3 = encoderValues.Substring(6, 3);
				EncoderVal4 = encoderValues.Substring(9, 3);
			}
		}

		private string EncoderVal1 { get; set; }
		private string EncoderVal2 { get; set; }
		private string EncoderVal3 { get; set; }
		private string EncoderVal4 { get; set; }
		/// <summary>
		/// Returns false and leaves all four ref arguments unchanged unless all four fields are
		/// set. Otherwise it parses each field, so "012" becomes 12, and a non-numeric field such
		/// as "abc" throws FormatException.
		/// </summary>
		public bool Get(ref Int16 encoderVal1, ref Int16 encoderVal2, ref Int16 encoderVal3, ref Int16 encoderVal4)
		{
			bool ret = false;
			
			if (!String.IsNullOrEmpty(EncoderVal1) &&
				!String.IsNullOrEmpty(EncoderVal2) &&
				!String.IsNullOrEmpty(EncoderVal3) &&
				!String.IsNullOrEmpty(EncoderVal4))
			{			
				encoderVal1 = Int16.Parse(EncoderVal1);
				encoderVal2 = Int16.Parse(EncoderVal2);
				encoderVal3 = Int16.Parse(EncoderVal3);
				encoderVal4 = Int16.Parse(EncoderVal4);

				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Resets the tolerance flags of all seven rows without touching their values, so Calculate
		/// afterwards still sees the old readings.
		/// </summary>
		public void Initialise()
		{
			Orig.Initialise();
			Pos1.Initialise();
			Pos2.Initialise();
			Pos3.Initialise();
			Pos4.Initialise();
			Mean.Initialise();
			Temp.Initialise();
		}

		public bool Calculate()
		{
			// Get mean of data used
			UInt16 rowstrt0 = Math.Min(Math.Min(Pos1.Rowstrt0, Pos2.Rowstrt0), Math.Min(Pos3.Rowstrt0, Pos4.Rowstrt0));
			// Both row-start values take the smallest of the four positions rather than an
			// average.
			UInt16 rowstrt1 = Math.Min(Math.Min(Pos1.Rowstrt1, Pos2.Rowstrt1), Math.Min(Pos3.Rowstrt1, Pos4.Rowstrt1));
			// The byte sum is widened to int before dividing, and halves round away from zero:
			// 10,10,11,11 gives 10.5 and becomes 11.
			byte sinCosTabNumber0 = (byte)Math.Round((Pos1.SinCosTabNumber0 + Pos2.SinCosTabNumber0 + Pos3.SinCosTabNumber0 + Pos4.SinCosTabNumber0) / 4.0, MidpointRounding.AwayFromZero);
			byte sinCosTabNumber1 = (byte)Math.Round((Pos1.SinCosTabNumber1 + Pos2.SinCosTabNumber1 + Pos3.SinCosTabNumber1 + Pos4.SinCosTabNumber1) / 4.0, MidpointRounding.AwayFromZero);

			// Brings each position's DiffCis into about ±half a circle before averaging. For a
			// circle constant C, a reading of C/2 + 5 becomes 5 − C/2. These writes overwrite the
			// Pos rows, so later reports show the wrapped values.
			if (Pos1.DiffCis > THEncoder2.CIRCLE_IN_MICROSTEPS / 2) Pos1.DiffCis -= THEncoder2.CIRCLE_IN_MICROSTEPS;
			if (Pos2.DiffCis > THEncoder2.CIRCLE_IN_MICROSTEPS / 2) Pos2.DiffCis -= THEncoder2.CIRCLE_IN_MICROSTEPS;
			if (Pos3.DiffCis > THEncoder2.CIRCLE_IN_MICROSTEPS / 2) Pos3.DiffCis -= THEncoder2.CIRCLE_IN_MICROSTEPS;
			if (Pos4.DiffCis > THEncoder2.CIRCLE_IN_MICROSTEPS / 2) Pos4.DiffCis -= THEncoder2.CIRCLE_IN_MICROSTEPS;
			if (Pos1.DiffCis < -THEncoder2.CIRCLE_IN_MICROSTEPS / 2) Pos1.DiffCis += THEncoder2.CIRCLE_IN_MICROSTEPS;
			if (Pos2.DiffCis < -THEncoder2.CIRCLE_IN_MICROSTEPS / 2) Pos2.DiffCis += THEncoder2.CIRCLE_IN_MICROSTEPS;
			if (Pos3.DiffCis < -THEncoder2.CIRCLE_IN_MICROSTEPS / 2) Pos3.DiffCis += THEncoder2.CIRCLE_IN_MICROSTEPS;
			if (Pos4.DiffCis < -THEncoder2.CIRCLE_IN_MICROSTEPS / 2) Pos4.DiffCis += THEncoder2.CIRCLE_IN_MICROSTEPS;
			Int16 diffCis = (Int16)Math.Round((Pos1.DiffCis + Pos2.DiffCis + Pos3.DiffCis + Pos4.DiffCis) / 4.0, MidpointRounding.AwayFromZero);

			// Unwraps Pos2–Pos4 relative to Pos1 so all four readings sit on the same side of the
			// wrap point. With maximum M, Pos1 = 10 and Pos2 = M − 10 differ by more than M/2, so
			// Pos2 becomes −10. The average is then near 0 instead of near M/2. Pos1 itself is
			// never shifted.
			if (Pos2.PhaseDiff0 - Pos1.PhaseDiff0 > THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos2.PhaseDiff0 -= THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos3.PhaseDiff0 - Pos1.PhaseDiff0 > THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos3.PhaseDiff0 -= THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos4.PhaseDiff0 - Pos1.PhaseDiff0 > THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos4.PhaseDiff0 -= THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos2.PhaseDiff0 - Pos1.PhaseDiff0 < -THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos2.PhaseDiff0 += THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos3.PhaseDiff0 - Pos1.PhaseDiff0 < -THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos3.PhaseDiff0 += THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos4.PhaseDiff0 - Pos1.PhaseDiff0 < -THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos4.PhaseDiff0 += THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos2.PhaseDiff1 - Pos1.PhaseDiff1 > THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos2.PhaseDiff1 -= THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos3.PhaseDiff1 - Pos1.PhaseDiff1 > THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos3.PhaseDiff1 -= THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos4.PhaseDiff1 - Pos1.PhaseDiff1 > THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos4.PhaseDiff1 -= THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos2.PhaseDiff1 - Pos1.PhaseDiff1 < -THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos2.PhaseDiff1 += THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos3.PhaseDiff1 - Pos1.PhaseDiff1 < -THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos3.PhaseDiff1 += THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			if (Pos4.PhaseDiff1 - Pos1.PhaseDiff1 < -THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2) Pos4.PhaseDiff1 += THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			// The averaged phase difference is moved down by one full range when it lies above
			// half the range less the mechanical offset, so results are reported mainly as
			// negative offsets past that point.
			Int16 phaseDiff0 = (Int16)Math.Round((Pos1.PhaseDiff0 + Pos2.PhaseDiff0 + Pos3.PhaseDiff0 + Pos4.PhaseDiff0) / 4.0, MidpointRounding.AwayFromZero);
			if (phaseDiff0 > THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2 - THEncoder2.TORNADO_MECHANICAL_OFFSET) phaseDiff0 -= THEncoder2.TORNADO_MAX_ENCODER_VALUE;
			Int16 phaseDiff1 = (Int16)Math.Round((Pos1.PhaseDiff1 + Pos2.PhaseDiff1 + Pos3.PhaseDiff1 + Pos4.PhaseDiff1) / 4.0, MidpointRounding.AwayFromZero);
			if (phaseDiff1 > THEncoder2.TORNADO_MAX_ENCODER_VALUE / 2 - THEncoder2.TORNADO_MECHANICAL_OFFSET) phaseDiff1 -= THEncoder2.TORNADO_MAX_ENCODER_VALUE;

			// The 2nd- and 4th-order amplitude and phase terms are copied from Orig unchanged, not
			// averaged over the positions.
			Int16 amp2ndOrder = Orig.Amp2ndOrder;
			Int16 pha2ndOrder = Orig.Pha2ndOrder;
			Int16 amp4thOrder = Orig.Amp4thOrder;
			Int16 pha4thOrder = Orig.Pha4thOrder;
			
			// Populate Mean row
			Mean.Set(rowstrt0, rowstrt1, sinCosTabNumber0, sinCosTabNumber1, phaseDiff0, phaseDiff1, diffCis, amp2ndOrder, pha2ndOrder, amp4thOrder, pha4thOrder);
			// Mean.Set has just recomputed Mean's tolerance flags, so this result reflects the new
			// mean together with the Pos rows' flags from their own Set calls.
			return InTolerance;
		}

		public bool InTolerance
		{
			get
			{
				// Orig and Temp are excluded; Mean counts only after Calculate has run Set on it.
				return (Pos1.InTolerance && Pos2.InTolerance && Pos3.InTolerance && Pos4.InTolerance && Mean.InTolerance);
			}
		}

		/// <summary>
		/// Concatenates 11 entries per row for Orig, Pos1–Pos4 and Mean, 66 in all, without row
		/// names.
		/// </summary>
		public List<string> ResultsAsShortStringList
		{
			get
			{
				List<string> resultsAsShortStringList = new List<string>();
				resultsAsShortStringList.AddRange(Orig.ResultsAsShortStringList);
				resultsAsShortStringList.AddRange(Pos1.ResultsAsShortStringList);
				resultsAsShortStringList.AddRange(Pos2.ResultsAsShortStringList);
				resultsAsShortStringList.AddRange(Pos3.ResultsAsShortStringList);
				resultsAsShortStringList.AddRange(Pos4.ResultsAsShortStringList);
				resultsAsShortStringList.AddRange(Mean.ResultsAsShortStringList);

				return resultsAsShortStringList;
			}
		}

		/// <summary>
		/// Same six rows and order as the short list, with each entry prefixed by its row name.
		/// </summary>
		public List<string> ResultsAsLongStringList
		{
			get
			{
				List<string> resultsAsLongStringList = new List<string>();
				resultsAsLongStringList.AddRange(Orig.ResultsAsLongStringList);
				resultsAsLongStringList.AddRange(Pos1.ResultsAsLongStringList);
				resultsAsLongStringList.AddRange(Pos2.ResultsAsLongStringList);
				resultsAsLongStringList.AddRange(Pos3.ResultsAsLongStringList);
				resultsAsLongStringList.AddRange(Pos4.ResultsAsLongStringList);
				resultsAsLongStringList.AddRange(Mean.ResultsAsLongStringList);
				return resultsAsLongStringList;
			}
		}


		/// <summary>
		/// Collects messages only from rows that fail, covering the same five rows that InTolerance
		/// checks.
		/// </summary>
		public List<string> OutOfToleranceAsLongStringList
		{
			get
			{
				List<string> outOfToleranceAsLongStringList = new List<string>();
				if (!Pos1.InTolerance)
					outOfToleranceAsLongStringList.AddRange(Pos1.OutOfToleranceAsLongStringList);

				if (!Pos2.InTolerance)
					outOfToleranceAsLongStringList.AddRange(Pos2.OutOfToleranceAsLongStringList);

				if (!Pos3.InTolerance)
					outOfToleranceAsLongStringList.AddRange(Pos3.OutOfToleranceAsLongStringList);

				if (!Pos4.InTolerance)
					outOfToleranceAsLongStringList.AddRange(Pos4.OutOfToleranceAsLongStringList);

				if (!Mean.InTolerance)
					outOfToleranceAsLongStringList.AddRange(Mean.OutOfToleranceAsLongStringList);
				return outOfToleranceAsLongStringList;
			}
		}

	}
	/// <summary>
	/// Runs a speed check on the assigned Tornado instrument and reports the outcome through a
	/// single callback.
	/// </summary>
	public class CDMCAndEDMSpeedCheck
	{

		#region public member
		/// <summary>
		/// Must be set before CheckSpeed is called; every stage reads the CDMC or Profiler from it.
		/// </summary>
		public TornadoInstrument Tornado { get; set; }
		#endregion

		#region private member

		private SynchronizationContext _ownerUISynctx = null;
		private SynchronizationContext _thisSynctx = null;
		public delegate void TestFinishedDelegate(CDMCSpeedCheckResult Result);
		private event TestFinishedDelegate _testFinishedEvt = null;
		#endregion

		/// <summary>
		/// Stores the owner's context and the context current at construction, and subscribes the
		/// callback. A null OnTestFinished leaves the event empty, and raising it in CheckSpeed
		/// then throws.
		/// </summary>
		public CDMCAndEDMSpeedCheck(SynchronizationContext OwnerUISynctx, TestFinishedDelegate OnTestFinished)
		{
			_ownerUISynctx = OwnerUISynctx;
			_thisSynctx = SynchronizationContext.Current;
			_testFinishedEvt += OnTestFinished;
		}

		/// <summary>
		/// Runs three stages and stops at the first failing one. If CDMC reports not OK, it sets
		/// CDMCCheckSpeedNotOk. If the measured CDMC speed is outside SpeedHz ± SpeedHzDeviation,
		/// it sets CDMCGetSpeedNotOk. If the profiler speed is outside the measured CDMC speed ±
		/// the same deviation, it sets CDMCAndEDMSpeedDifferentAndOutOfTolerance. Error stays Empty
		/// only when all three pass.
		/// </summary>
		public void CheckSpeed(float SpeedHz, float SpeedHzDeviation, bool Warmup)
		{
			double ActualCDMCSpeed = 0.0;
			double ActualEDMSpeed = 0.0;
			CDMCSpeedCheckResult.ErrCode ErrorCode = CDMCSpeedCheckResult.ErrCode.Empty;
			bool RetVal = false; // not reached
			// Pre-filled so the finally block can report a result even when an exception
			// interrupts the stages. In that case the callback receives false, zero speeds and
			// Error Empty.
			CDMCSpeedCheckResult CheckResult = new CDMCSpeedCheckResult()
			{
				CDMCTargetSpeedReached = RetVal,
				CDMCActualSpeedDeliveredByCDMC = ActualCDMCSpeed,
				CDMCActualSpeedDeliveredByEDM = ActualEDMSpeed
			};
			try
			{

				// check if CDMC speed is ok from OIM side
				RetVal = Tornado.CDMC.GetSpeedOkFromCDMCSideOfTelescope(SpeedHz, Warmup, true);
				if (!RetVal)
					ErrorCode = CDMCSpeedCheckResult.ErrCode.CDMCCheckSpeedNotOk;
				else
				{

					// get CDMC speed from CDMC side 
					ActualCDMCSpeed = Tornado.CDMC.GetSpeedFromCDMCSideOfTelescope(SpeedHz, Warmup, false);
					// Inclusive band around the target: for SpeedHz 20 and deviation 0.5, any
					// reading from 19.5 to 20.5 passes.
					RetVal = (ActualCDMCSpeed <= SpeedHz + SpeedHzDeviation) && (ActualCDMCSpeed >= SpeedHz - SpeedHzDeviation); // check if within tolerances
					if (!RetVal)
						ErrorCode = CDMCSpeedCheckResult.ErrCode.CDMCGetSpeedNotOk;
					else
					{
						// get EDM speed from EDM side
						ActualEDMSpeed = Tornado.Profiler.VSpeed();
						// Compared against the measured CDMC speed, not the target: with CDMC at
						// 20.3 and deviation 0.5, the profiler must read 19.8 to 20.8.
						RetVal = (ActualEDMSpeed <= ActualCDMCSpeed + SpeedHzDeviation) && (ActualEDMSpeed >= ActualCDMCSpeed - SpeedHzDeviation); // check if within tolerances
						if (!RetVal)
							ErrorCode = CDMCSpeedCheckResult.ErrCode.CDMCAndEDMSpeedDifferentAndOutOfTolerance;
					}
				}
				// Results are copied only at the end of the try block, so an exception in any
				// stage leaves the pre-filled values in place.
				CheckResult.CDMCTargetSpeedReached = RetVal;
				CheckResult.CDMCActualSpeedDeliveredByCDMC = ActualCDMCSpeed;
				CheckResult.CDMCActualSpeedDeliveredByEDM = ActualEDMSpeed;
				CheckResult.Error = ErrorCode;

			}
			catch (Exception ex)
			{
				// Logs the message and stack trace, then rethrows. The finally block still runs
				// the callback before the exception leaves the method.
				Log.Fatal("Exception".ToString() + " occured in project <" + "THProdApi".ToString() + ">, class <" + "CDMCAndEDMSpeedCheck".ToString() + ">, function <" + "CheckSpeed".ToString() + ">, message: " + ex.Message + ", stacktrace: " + ex.StackTrace);
				throw;
			}
			finally 
			{
				// Runs on the normal path and on the exception path alike, so the caller is
				// notified exactly once per call.
				_testFinishedEvt(CheckResult);
			}
		}

		#region nested class(es)
		/// <summary>
		/// Adds a formatted prefix to the message: CDMCException("x") carries "CDMCException,
		/// Message: x".
		/// </summary>
		[Serializable]
		public class CDMCException : Exception
		{
			public CDMCException()
			{
			}

			public CDMCException(string Msg)
				: base(String.Format("CDMCException, Message: {0}", Msg))
			{
			}

			private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		}
		#endregion

		#region member
		/// <summary>
		/// Logger named after the declaring type, found through reflection when the class is first
		/// initialised.
		/// </summary>
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		#endregion
	}
	/// <summary>
	/// Plain carrier passed to the callback of CDMCAndEDMSpeedCheck.
	/// </summary>
	public class CDMCSpeedCheckResult
	{
		#region nested enum(s)
		/// <summary>
		/// Empty, value 0, means no stage failed; the other values name the stage at which the
		/// check stopped.
		/// </summary>
		public enum ErrCode
		{
			Empty = 0,
			CDMCCheckSpeedNotOk,
			CDMCGetSpeedNotOk,
			EDMGetSpeedNotOk,
			CDMCAndEDMSpeedDifferentAndOutOfTolerance,
		}
		#endregion

		#region public member
		public bool CDMCTargetSpeedReached { get; set; }
		public double CDMCActualSpeedDeliveredByCDMC { get; set; }
		public double CDMCActualSpeedDeliveredByEDM { get; set; }
		public ErrCode Error { get; set; }
		#endregion

		#region constructor(s)
		public CDMCSpeedCheckResult()
		{
		}
		#endregion
	}
	/// <summary>
	/// Serializable set of limits and settings with public getters and setters. None of them is
	/// validated here, and only Simulation has an explicit initial value.
	/// </summary>
	[Serializable]
	public class WarmUpAndLutTolerances
	{
		#region User Tolerances
		public int FieldCalibCdmcSettleTime { get; set; }
		public double DeflectionUnitSpeed { get; set; }
		public string AdditionalPoints { get; set; }
		public double StartAngle { get; set; }
		public double StopAngle { get; set; }
		public int Steps { get; set; }
		public int Slices { get; set; }
		public int CollimatorAverage { get; set; }
		public int CollimatorExposureTime { get; set; }
		public int WarmupTimeMin { get; set; }
		public int WarmupTimeMax { get; set; }
		public double WarmupTolerance { get; set; }
		public double LUT_AMP_MIN { get; set; }
		public Int32 LUT_DV_MAX { get; set; }
		public double LUT_TEMPDRIFT { get; set; }
		public double LUT_K_DRIFT { get; set; }
		public Int32 LUT_MINMAX { get; set; }
		public int LutSlopeStride { get; set; }
		public double LutSlopeMaxC { get; set; }
		public double LutSlopeMaxI { get; set; }
		public double AverageLutIMax { get; set; }
		public double AverageLutIMin { get; set; }
		public int FieldCalibShotNumber { get; set; }

		public int Simulation { get; set; } = 0;

		public int FieldCalibWarmupTimeMin { get; set; }
		public int FieldCalibWarmupTimeMax { get; set; }
		public double FieldCalibFineChipsOffsetXMax { get; set; }
		public double FieldCalibFineChipsOffsetYMax { get; set; }
		public double FieldCalibFineAmplitudeXMax { get; set; }
		public double FieldCalibFineAmplitudeYMax { get; set; }
		public double FieldCalibFineStdDevXMax { get; set; }
		public double FieldCalibFineStdDevYMax { get; set; }
		public double FieldCalibChipsOffsetXMax { get; set; }
		public double FieldCalibChipsOffsetYMax { get; set; }
		public double FieldCalibAmplitudeXMax { get; set; }
		public double FieldCalibAmplitudeYMax { get; set; }
		public double FieldCalibStdDevXMax { get; set; }
		public double FieldCalibStdDevYMax { get; set; }
		public string SupportedIpAddress { get; set; }
		#endregion User Tolerances
	}
	/// <summary>
	/// Serializable set of measured or reported values. Each property starts at the fixed initial
	/// value shown until a caller or deserializer replaces it. Each array field starts with two
	/// entries.
	/// </summary>
	[Serializable]
	public class WarmUpAndLutValues
	{
		#region User Values
		public string InstrumentNumber { get; set; } = "1234";
		public double LutInclination { get; set; } = 0.1234;
		public int MinimumLutScanAmplitude { get; set; } = 123;
		public int MaximumLutScanDUAngleDeviation { get; set; } = 123;
		public double MaximumLutScanTemperatureDrift { get; set; } = 0.1234;
		public int MaximumLutScanMinMax { get; set; } = 123;
		public double LutScanKDrift { get; set; } = 0.1234;
		public double MaximumLutSlopeC { get; set; } = 0.1234;
		public double MaximumLutSlopeI { get; set; } = 0.1234;
		public double AverageLutI { get; set; } = 0.1234;
		public double[] FieldCalibCdmcSpeed = new double[] { 0.1234, 0.1234 };
		public double[] FieldCalibChipsOffsetX = new double[] { 0.1234, 0.1234 };
		public double[] FieldCalibChipsOffsetY = new double[] { 0.1234, 0.1234 };
		public double[] FieldCalibAmplitudeX = new double[] { 0.1234, 0.1234 };
		public double[] FieldCalibAmplitudeY = new double[] { 0.1234, 0.1234 };
		public double[] FieldCalibStdDevX = new double[] { 0.1234, 0.1234 };
		public double[] FieldCalibStdDevY = new double[] { 0.1234, 0.1234 };
		#endregion User Values
	}
	#endregion User
}
