using System;
using System.Collections.Generic;

namespace HostPreview.AppServices
{
    /// <summary>
    /// Holds the services that the library's caller hands in
    /// </summary>
    public static class ServiceLocator
    {
        /// <summary>
        /// Registered services by the type they are asked for
        /// </summary>
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Registers the service to hand out when T is asked for
        /// </summary>
        public static void Register<T>(T service)
        {
            services[typeof(T)] = service;
        }

        /// <summary>
        /// Gets the service registered for T
        /// </summary>
        public static T Get<T>()
        {
            return (T)services[typeof(T)];
        }
    }
}
