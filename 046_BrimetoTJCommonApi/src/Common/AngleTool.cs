namespace Brimeto.TJ.CommonApi.Common
{
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Tool class for angle operations
	/// </summary>
	public static class AngleTool
	{
		/// <summary>
		/// A full circle is 400 gon or 4,000,000 cc; 1 gon is 10,000 cc.
		/// </summary>
		private const double TWO_PI_GON = 400.0;
        private const double ONE_PI_GON = 200.0;
        private const int TWO_PI_CC = 4000000;
        private const int ONE_PI_CC = 2000000;

		/// <summary>
		/// Normalizes the given angle to [0_CC, 2 * pi_CC[.
		/// </summary>
		/// <param name="angle">The angle to be normalized (in cc).</param>
		/// <returns>The given angle in [0_CC, 2 * pi_CC[.</returns>
		public static int NormalizeAngleCC(int angle)
		{
			// Loops once per full turn, so very large values take many passes; 8,500,000 gives
			// 500,000.
			while (angle >= TWO_PI_CC)
			{
				angle -= TWO_PI_CC;
			}

			while (angle < 0)
			{
				angle += TWO_PI_CC;
			}

			return angle;
		}

		/// <summary>
		/// Normalizes the given angle to [0_CC, 2 * pi_CC[.
		/// </summary>
		/// <param name="angle">The angle to be normalized (in cc).</param>
		/// <returns>The given angle in [0_CC, 2 * pi_CC[.</returns>
		public static double NormalizeAngleCC(double angle)
		{
			// A NaN input fails both tests and comes back unchanged.
			while (angle >= TWO_PI_CC)
			{
				angle -= TWO_PI_CC;
			}

			while (angle < 0)
			{
				angle += TWO_PI_CC;
			}

			return angle;
		}

		/// <summary> Normalizes the given angle to [0_Gon, 400_Gon[. </summary>
		/// <param name="angle">The angle to be normalized in gon.</param>
		/// <returns>The given angle in [0_Gon, 400_Gon[.</returns>
		public static double NormalizeAngle(double angle)
		{
			// -50 gives 350; 400 gives 0, the upper bound is open.
			while (angle >= TWO_PI_GON)
			{
				angle -= TWO_PI_GON;
			}

			while (angle < 0)
			{
				angle += TWO_PI_GON;
			}

			return angle;
		}

		/// <summary> Normalizes the given angle to [-200_Gon ... 200_Gon] </summary>
		/// <param name="angle">The angle to be normalized in gon from -399_Gon ... 399_Gon.</param>
		/// <returns>The given angle in [-200_Gon ... 200_Gon].</returns>
		public static double NormalizeDiffAngle(double angle)
		{
            // Single correction only; input must lie in -400..400 gon. 300 gives -100; exactly 200
            // stays 200.
            if (angle > ONE_PI_GON)
            {
                angle = -TWO_PI_GON + angle;
            }

            if (angle < -ONE_PI_GON)
            {
                angle += TWO_PI_GON;
            }

            return angle;
        }

		/// <summary> Normalizes the given angle to [-2000000 ... 2000000] </summary>
		/// <param name="angle">The angle to be normalized in cc.</param>
		/// <returns>The given angle in [-2000000 ... 2000000].</returns>
		public static int NormalizeDiffAngleCC(int angle)
		{
			// Same as the gon version in cc; 3,000,000 gives -1,000,000.
			if (angle > ONE_PI_CC)
			{
				angle = -TWO_PI_CC + angle;
			}

			if (angle < -ONE_PI_CC)
			{
				angle += TWO_PI_CC;
			}

			return angle;
		}

		/// <summary>
		/// Changes the given angle so that angle and referenceAngle describes the 
		/// same direction.
		/// </summary>
		/// <param name="angle">The angle to be changed.</param>
		/// <param name="referenceAngle">The reference angle in cc.</param>
		/// <returns>The new angle in cc.</returns>
		public static int MapAngleCC(int angle, int referenceAngle)
		{
			// 50 gon is 500,000 cc; angles within it of the 0/400 gon seam are shifted across.
			var crossTolerance = (int)UnitConverter.GonIntoCC(50.0);
			// Reference below 200 gon: an angle above 350 gon becomes negative, e.g. 3,900,000
			// gives -100,000.
			if (referenceAngle < ONE_PI_CC)
			{
				if (angle < TWO_PI_CC - crossTolerance)
				{
					return angle;
				}

				return angle - TWO_PI_CC;
			}

			// Reference at or above 200 gon: an angle of 50 gon or less gets a full turn added,
			// e.g. 100,000 gives 4,100,000.
			if (angle > crossTolerance)
			{
				return angle;
			}

			return angle + TWO_PI_CC;
		}

		/// <summary>
		/// Maps angles to have the same halfcircle as referenceAngle
		/// </summary>
		/// <param name="angleValues">angles to be mapped, in cc</param>
		/// <param name="referenceAngle">reference angle, in cc</param>
		public static void MapAngleVectorCC(IList<int> angleValues, int referenceAngle)
		{
			// The list is changed in place.
			for (int i = 0; i < angleValues.Count; i++)
			{
				angleValues[i] = MapAngleCC(angleValues[i], referenceAngle);
			}
		}
	}
}
