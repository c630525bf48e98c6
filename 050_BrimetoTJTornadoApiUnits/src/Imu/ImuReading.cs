/*
 * Defines the public IMU reading event data and the converter that copies each field of a wrapper
 * reading event into it, one to one. Imu raises the result through its ImuReading event once
 * readings are enabled on the unit.
 */
using System;
using Brimeto.TJ.THFiWrapper.Imu;

namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public class ImuReading : EventArgs
    {
        public byte Header { get; private set; }

        public float AccelerationX { get; private set; }
        public float AccelerationY { get; private set; }
        public float AccelerationZ { get; private set; }

        public float GyroX { get; private set; }
        public float GyroY { get; private set; }
        public float GyroZ { get; private set; }

        public float Temperature { get; private set; }
        /// <summary>
        /// Timestamp and all measurement values keep the numbers the wrapper event carried; no unit
        /// conversion happens in this file.
        /// </summary>
        public int Timestamp { get; private set; }

        public ImuReading( byte header, float accelerationX, float accelerationY, float accelerationZ, float gyroX, float gyroY, float gyroZ, float temperature, int timestamp )
        {
            Header = header;

            AccelerationX = accelerationX;
            AccelerationY = accelerationY;
            AccelerationZ = accelerationZ;

            GyroX = gyroX;
            GyroY = gyroY;
            GyroZ = gyroZ;

            Temperature = temperature;
            Timestamp = timestamp;
        }
    }

    public class ImuReadingTypeConverter : Brimeto.TJ.CommonApi.Common.IPltApiTypeConverter<ImuReading_Evt, ImuReading>
    {
        public ImuReading ConvertTo( ImuReading_Evt e )
        {
            // Six axis values and the temperature are all floats, so the constructor order
            // (acceleration X, Y, Z, then gyro X, Y, Z, then temperature) is the only guard
            // against swapped axes.
            return new ImuReading(e.Header, e.AccelerationX, e.AccelerationY, e.AccelerationZ, e.GyroX, e.GyroY, e.GyroZ, e.Temperature, e.Timestamp);
        }
    }
}
