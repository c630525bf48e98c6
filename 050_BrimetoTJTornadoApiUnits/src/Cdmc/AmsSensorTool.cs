using Brimeto.TJ.TornadoApi;

namespace Brimeto.TJ.TornadoApi.Units.Cdmc
{
    /// <summary>
    /// Maps sensor channel ids to sensor ids.
    /// </summary>
    public class AmsSensorTool
    {
        /// <summary>
        /// Converts channel ids to sensor ids.
        /// Sensor2 and Sensor2B, and Sensor1 and Sensor1B are the same sensor,
        /// but a different channel is used. If a channel id is passed, the sensor id is returned.
        /// If something else is passed, it is returned.
        /// </summary>
        public static AmsSensorId ChannelToSensor(AmsSensorId channelId)
        {
            // Every other id, including ones added to the enum later, passes through unchanged.
            switch (channelId)
            {
                case AmsSensorId.Sensor1:
                case AmsSensorId.Sensor1B:
                    return AmsSensorId.Sensor1;
                case AmsSensorId.Sensor2:
                case AmsSensorId.Sensor2B:
                    return AmsSensorId.Sensor2;
                default:
                    return channelId;
            }
        }
    }
}
