/*
 * Log levels rise from Fatal 0 to Debug 5; None is -1.
 */
namespace Brimeto.TJ.CommonApi.Services.Logging
{
    public enum CommonApiLogLevel
    {
        None = -1,
        Fatal = 0,
        Error = 1,
        Warning = 2,
        Info = 3,
        Trace = 4,
        Debug = 5
    }
}
