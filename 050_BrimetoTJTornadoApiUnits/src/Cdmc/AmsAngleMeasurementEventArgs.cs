/*
 * Carries one angle reading and the sensor id it came from. Both are set once in the constructor
 * and are read-only afterwards.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.Cdmc
{
    public class AmsAngleMeasurementEventArgs : EventArgs
    {
        public AmsSensorId SensorId { get; private set; }
        public float Angle { get; private set; }

        public AmsAngleMeasurementEventArgs(AmsSensorId sensorId, float angle)
        {
            SensorId = sensorId;
            Angle = angle;
        }
    }
}
