/*
 * Log sink with its own level, receiving each line with its time, level and thread id.
 */
using System;

namespace Brimeto.TJ.CommonApi.Services.Logging
{
    public interface ILogListener
    {
        CommonApiLogLevel LogLevel { get; set; }

        void WriteLine(DateTime time, string message, CommonApiLogLevel level, int managedThreadId);
    }
}
