/*
 * Converts the wrapper layer's LongError_Evt into LongErrorEventArgs by casting the reporting FI
 * number to FiName, so numbers with no FiName member pass through as unnamed values.
 */
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public class LongErrorEventTypeConverter : IPltApiTypeConverter<LongError_Evt, LongErrorEventArgs>
    {
        public LongErrorEventArgs ConvertTo(LongError_Evt source)
        {
            return new LongErrorEventArgs(new LongErrorEvent((FiNames.FiName) source.ReportingFI, source.Error, source.Info));
        }
    }
}
