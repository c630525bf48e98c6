/*
 * Defines the public tilt event data and the converter that builds it from the wrapper tilt event.
 * The data holds a status, then average, standard deviation, minimum and maximum for each of X, Y
 * and Z, plus a sample count. Imu raises the result through its ImuTilt event.
 */
using System;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.THFiWrapper.Imu;

namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public class ImuTiltEventData : EventArgs
    {
        /// <summary>
        /// The wrapper status is cast numerically to FiState, so a wrapper value with no FiState
        /// member stays an undefined number rather than failing.
        /// </summary>
        public FiState Status { get; private set; }

        public float XAverage { get; private set; }
        public float XStdev { get; private set; }
        public float XMin { get; private set; }
        public float XMax { get; private set; }

        public float YAverage { get; private set; }
        public float YStdev { get; private set; }
        public float YMin { get; private set; }
        public float YMax { get; private set; }

        public float ZAverage { get; private set; }
        public float ZStdev { get; private set; }
        public float ZMin { get; private set; }
        public float ZMax { get; private set; }

        public uint SampleCount { get; private set; }

        /// <summary>
        /// The twelve float parameters follow average, stdev, min, max for each axis in X, Y, Z
        /// order; a misordered argument would still compile.
        /// </summary>
        public ImuTiltEventData( FiState status, float xAverage, float xStdev, float xMin, float xMax, float yAverage, float yStdev, float yMin, float yMax, float zAverage, float zStdev, float zMin, float zMax, uint sampleCount )
        {
            Status = status;

            XAverage = xAverage;
            XStdev = xStdev;
            XMin = xMin;
            XMax = xMax;

            YAverage = yAverage;
            YStdev = yStdev;
            YMin = yMin;
            YMax = yMax;

            ZAverage = zAverage;
            ZStdev = zStdev;
            ZMin = zMin;
            ZMax = zMax;

            SampleCount = sampleCount;
        }
    }

    public class ImuTiltTypeConverter : IPltApiTypeConverter<ImuTilt_Evt, ImuTiltEventData>
    {
        public ImuTiltEventData ConvertTo( ImuTilt_Evt source )
        {
            return new ImuTiltEventData((FiState)source.Status, source.XAverage, source.XStdev, source.XMin, source.XMax, source.YAverage, source.YStdev, source.YMin, source.YMax, source.ZAverage, source.ZStdev, source.ZMin, source.ZMax, source.SampleCount);
        }
    }
}
