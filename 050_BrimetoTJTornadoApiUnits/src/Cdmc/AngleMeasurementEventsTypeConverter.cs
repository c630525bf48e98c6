/*
 * Turns a raw AmsAngleMeasurement_Evt into AmsAngleMeasurementEventArgs for the AngleMeasurement
 * event. It casts ActiveSensor to AmsSensorId by numeric value and copies Angle unchanged, without
 * mapping through AmsSensorTool.ChannelToSensor.
 */
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.TornadoApi;
using Brimeto.TJ.THFiWrapper.Cdmc;

namespace Brimeto.TJ.TornadoApi.Units.Cdmc
{
    public class AngleMeasurementEventsTypeConverter :  IPltApiTypeConverter<AmsAngleMeasurement_Evt, AmsAngleMeasurementEventArgs>
    {
        public AmsAngleMeasurementEventArgs ConvertTo(AmsAngleMeasurement_Evt source) 
        {
            return new AmsAngleMeasurementEventArgs((AmsSensorId)source.ActiveSensor, source.Angle );
        }
    }
}
