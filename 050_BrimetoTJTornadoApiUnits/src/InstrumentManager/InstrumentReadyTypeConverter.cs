/*
 * Turns a wrapper instrument-ready event into InstrumentReadyEventArgs for subscribers of this API
 * layer.
 */
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    public class InstrumentReadyTypeConverter : IPltApiTypeConverter<InstrumentReady_Evt, InstrumentReadyEventArgs>
    {
        public InstrumentReadyEventArgs ConvertTo(InstrumentReady_Evt source)
        {
            // A null event yields null; otherwise the numeric status is cast to FiState by value.
            return source == null ? null : new InstrumentReadyEventArgs((FiState)source.Status);
        }
    }
}
