/*
 * Temporarily replaces a log4net thread-context property and returns a disposable that writes the
 * previous value back, so a using block scopes the change to the current thread.
 */
using System;
using log4net;
using log4net.Core;
using log4net.Repository.Hierarchy;

namespace Brimeto.TJ.THProdApi.Extensions
{
    public static class Log4NetExt
    {
        public static IDisposable ThreadContextPush (string key, object value)
        {
            var oldVal = log4net.ThreadContext.Properties[key];
            log4net.ThreadContext.Properties[key] = value;

            var disp = new DispCleaner ();
            disp.EvDispose += () => {
                log4net.ThreadContext.Properties[key] = oldVal;
            };

            return disp;

        }

        private class DispCleaner : IDisposable
        {
            public event Action EvDispose;

            public void Dispose ()
            {
                // The handler is never removed, so a second Dispose writes the old value back
                // again.
                EvDispose?.Invoke ();
            }
        }
    }
}
