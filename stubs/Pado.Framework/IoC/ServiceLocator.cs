// Stand-in for the host framework that the plug-in runs in.
using System;
using System.Collections.Generic;

namespace Pado.Framework.IoC
{
    /// <summary>
    /// The caller registers each service under its interface.
    /// </summary>
    public sealed class ServiceLocator : IServiceLocator
    {
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public void Register<T>(T service)
        {
            _services[typeof(T)] = service;
        }

        /// <summary>
        /// Throws for a type that was never registered.
        /// </summary>
        public T GetService<T>()
        {
            object service;
            if (!_services.TryGetValue(typeof(T), out service))
                throw new InvalidOperationException(typeof(T) + " is not registered.");
            return (T)service;
        }
    }
}
