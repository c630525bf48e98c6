/*
 * Logging service holding a level and a set of listeners. It has message methods for five levels,
 * each in a plain form and a format-plus-arguments form.
 */
using System.Diagnostics;

namespace Brimeto.TJ.CommonApi.Services.Logging
{
    public interface ILogService
    {
        CommonApiLogLevel LogLevel { get; set; }

        void AddListener(ILogListener listener);
        void RemoveListener(ILogListener listener);
        void RemoveAllListeners();

        void Fatal(string message);
        /// <summary>
        /// A call with only a string binds to the plain overload, not this one, since C# prefers
        /// the non-expanded params form.
        /// </summary>
        void Fatal(string format, params object[] parms);
        void Error(string message);
        void Error(string format, params object[] parms);
        void Warning(string message);
        void Warning(string format, params object[] parms);
        void Info(string message);
        void Info(string format, params object[] parms);
        void Trace(string message);
        void Trace(string format, params object[] parms);
    }
}
