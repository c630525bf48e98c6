/*
 * Turns a received bolt-message event into the event-args object handed to subscribers, copying
 * its message data and error code unchanged.
 */
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.Tools;
using Brimeto.TJ.TornadoApi.Units.Bolt;

namespace Brimeto.TJ.THFiWrapper.Bolt
{
    public class BoltMessageTypeConverter : IPltApiTypeConverter<BoltMessageReceived_Evt, BoltMessageEventArgs>
    {
        public BoltMessageEventArgs ConvertTo(BoltMessageReceived_Evt source)
        {
            return new BoltMessageEventArgs(source.MessageData, source.AspErrorCode);
        }
    }
}
