using System;
using System.Collections.Generic;
using Brimeto.TJ.CommonApi.Services.Logging;

namespace Brimeto.TJ.CommonApi.Services
{
    /// <summary>
    /// The services of the common API, one instance of each, by type. It starts with the log
    /// service; a caller may replace a service with SetService.
    /// </summary>
    public class CommonApiServiceLocator : IServiceLocator
    {
        public static CommonApiServiceLocator Instance { get; } = new CommonApiServiceLocator();

        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        private CommonApiServiceLocator()
        {
            SetService<ILogService>(new LogService());
        }

        public void SetService<T>(T service)
        {
            lock (_services) _services[typeof(T)] = service;
        }

        /// <summary>
        /// Returns the service registered for T, or the default of T when there is none.
        /// </summary>
        public T GetService<T>()
        {
            lock (_services) return _services.TryGetValue(typeof(T), out object service) ? (T)service : default(T);
        }
    }
}
