/*
 * Defines the args for the HoldSpeedFailed event and the converter that builds them. The converter
 * ignores the event payload, so the only data passed on is a local DateTime.Now taken when
 * conversion runs.
 */
using System;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.THFiWrapper.Cdmc;

namespace Brimeto.TJ.TornadoApi.Units.Cdmc
{
    public class CdmcHoldSpeedFailedEventArgs : EventArgs
    {
        public DateTime Timestamp { get; private set; }

        public CdmcHoldSpeedFailedEventArgs()
        {
            Timestamp = DateTime.Now;
        }
    }
    public class HoldSpeedFailedTypeConverter : IPltApiTypeConverter<HoldSpeedFailed_Evt, CdmcHoldSpeedFailedEventArgs>
    {
        public CdmcHoldSpeedFailedEventArgs ConvertTo(HoldSpeedFailed_Evt source)
        {
            return new CdmcHoldSpeedFailedEventArgs();
        }
    }
}
