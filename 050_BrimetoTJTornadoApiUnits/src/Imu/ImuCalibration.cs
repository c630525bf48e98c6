/*
 * Holds the three gyro offsets that Imu.CalibrateOrientation reads from the unit's calibration
 * event, and gives each of them in gon per second for display.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public class ImuCalibration
    {
        public float GyroOffsetX { get; private set; }
        public float GyroOffsetY { get; private set; }
        public float GyroOffsetZ { get; private set; }

        /// <summary>
        /// Scales by 200/π, so an offset of π/2 gives 100 gon/s and 0.01 gives about 0.636620. The
        /// float product is divided by the double Math.PI and the quotient is narrowed back to
        /// float; the Y and Z properties work the same way.
        /// </summary>
        public float GyroOffsetXAsGonPerSecond
        {
            get
            {
                // Value is in rad/s -> conversion to gon/s
                return (float)((GyroOffsetX * 200) / System.Math.PI);
            }
        }

        public float GyroOffsetYAsGonPerSecond
        {
            get
            {
                // Value is in rad/s -> conversion to gon/s
                return (float)((GyroOffsetY * 200) / System.Math.PI);
            }
        }

        public float GyroOffsetZAsGonPerSecond
        {
            get
            {
                // Value is in rad/s -> conversion to gon/s
                return (float)((GyroOffsetZ * 200) / System.Math.PI);
            }
        }

        public ImuCalibration( float gyroOffsetX, float gyroOffsetY, float gyroOffsetZ )
        {
            GyroOffsetX = gyroOffsetX;
            GyroOffsetY = gyroOffsetY;
            GyroOffsetZ = gyroOffsetZ;
        }

        public override string ToString()
        {
            // Prints the converted gon/s values, not the stored raw offsets, to six decimals each.
            return string.Format( "Offset Gyro X: {0:F6} [gon/s] Y: {1:F6} [gon/s] Z: {2:F6} [gon/s]", GyroOffsetXAsGonPerSecond, GyroOffsetYAsGonPerSecond, GyroOffsetZAsGonPerSecond );
        }
    }
}
