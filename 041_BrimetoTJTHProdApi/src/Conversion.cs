using System;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Angle units of the instrument: cc (1/10000 gon, a full circle is 4,000,000 cc), gon (400 to
    /// the circle) and radian.
    /// </summary>
    public static class Conversion
    {
        public const int FullCircleCC = 4000000;
        public const int FullCircleGon = 400;
        private const double CcPerGon = 10000.0;

        public static double cc2Gon(double cc)
        {
            return cc / CcPerGon;
        }

        public static double Gon2cc(double gon)
        {
            return gon * CcPerGon;
        }

        public static double Rad2Gon(double rad)
        {
            return rad * FullCircleGon / (2 * Math.PI);
        }

        public static double Gon2Rad(double gon)
        {
            return gon * (2 * Math.PI) / FullCircleGon;
        }

        /// <summary>
        /// The angle within [0, FullCircleCC): -100 gives 3999900, 4000100 gives 100.
        /// </summary>
        public static uint NormalizeAngleCc(int angle)
        {
            angle %= FullCircleCC;
            if (angle < 0)
                angle += FullCircleCC;
            return (uint)angle;
        }

        /// <summary>
        /// Corrects a single turn: -10 gives 390 and 410 gives 10, but -410 stays -10.
        /// </summary>
        public static double NormalizeAngleGon(double angle)
        {
            if (angle < 0)
                angle += FullCircleGon;
            else if (angle >= FullCircleGon)
                angle -= FullCircleGon;
            return angle;
        }
    }
}
