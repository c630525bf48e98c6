using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Brimeto.TJ.CommonApi.Services.Logging
{
    /// <summary>
    /// Hands each message at or above LogLevel in detail to the listeners whose own level lets it
    /// through.
    /// </summary>
    public class LogService : ILogService
    {
        private readonly List<ILogListener> _listeners = new List<ILogListener>();

        public CommonApiLogLevel LogLevel { get; set; } = CommonApiLogLevel.Debug;

        public void AddListener(ILogListener listener)
        {
            lock (_listeners) if (!_listeners.Contains(listener)) _listeners.Add(listener);
        }

        public void RemoveListener(ILogListener listener)
        {
            lock (_listeners) _listeners.Remove(listener);
        }

        public void RemoveAllListeners()
        {
            lock (_listeners) _listeners.Clear();
        }

        public void Fatal(string message) { Write(CommonApiLogLevel.Fatal, message); }
        public void Fatal(string format, params object[] parms) { Write(CommonApiLogLevel.Fatal, string.Format(format, parms)); }
        public void Error(string message) { Write(CommonApiLogLevel.Error, message); }
        public void Error(string format, params object[] parms) { Write(CommonApiLogLevel.Error, string.Format(format, parms)); }
        public void Warning(string message) { Write(CommonApiLogLevel.Warning, message); }
        public void Warning(string format, params object[] parms) { Write(CommonApiLogLevel.Warning, string.Format(format, parms)); }
        public void Info(string message) { Write(CommonApiLogLevel.Info, message); }
        public void Info(string format, params object[] parms) { Write(CommonApiLogLevel.Info, string.Format(format, parms)); }
        public void Trace(string message) { Write(CommonApiLogLevel.Trace, message); }
        public void Trace(string format, params object[] parms) { Write(CommonApiLogLevel.Trace, string.Format(format, parms)); }

        private void Write(CommonApiLogLevel level, string message)
        {
            if (level > LogLevel)
                return;
            List<ILogListener> listeners;
            lock (_listeners) listeners = _listeners.Where(l => level <= l.LogLevel).ToList();
            DateTime now = DateTime.Now;
            foreach (ILogListener listener in listeners)
                listener.WriteLine(now, message, level, Thread.CurrentThread.ManagedThreadId);
        }
    }
}
