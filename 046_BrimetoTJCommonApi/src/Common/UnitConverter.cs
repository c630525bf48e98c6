namespace Brimeto.TJ.CommonApi.Common
{
	/// <summary>
	/// Unit converter.
	/// </summary>
	public class UnitConverter
	{
		/// <summary>Via attribute accessible converting factor: 1 gon equals 10,000 cc.</summary>
		public static int CcOfOneGon = 10000;

		/// <summary>Converts the given centi concent into gon.</summary>
		/// <param name="value">The centi concent to convert.</param>
		/// <returns>The converted value in gon.</returns>
		public static double CcIntoGon(double value)
		{
			// 25,000 cc gives 2.5 gon.
			return value / (double)UnitConverter.CcOfOneGon;
		}

		/// <summary>Converts the given centi concent into gon.</summary>
		/// <param name="value">The centi concent to convert.</param>
		/// <returns>The converted value in gon.</returns>
		public static double CcIntoGon(int value)
		{
			return (double)value / (double)UnitConverter.CcOfOneGon;
		}

		/// <summary>Converts the given gon into centi concent.</summary>
		/// <param name="value">The gon value to convert.</param>
		/// <returns>The converted value in cc.</returns>
		public static double GonIntoCC(double value)
		{
			// 2.5 gon gives 25,000 cc.
			return value * (double)CcOfOneGon;
		}
	}
}
