/*
 * Adapts an Autofac component context to CommonServiceLocator's base class, so calls on the static
 * locator resolve from the container, by type or by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using CommonServiceLocator;

namespace Nortabex.BLACKCAMSolution
{
    /// <summary>The service locator over the container, through which 012's aspects get their loggers.</summary>
    public class AutofacServiceLocator : ServiceLocatorImplBase
    {
        private readonly IComponentContext _container;

        public AutofacServiceLocator(IComponentContext container)
        {
            _container = container;
        }

        /// <summary>
        /// A null key resolves the default registration of the type; any other key resolves the
        /// registration named by it.
        /// </summary>
        protected override object DoGetInstance(Type serviceType, string key) =>
            key == null ? _container.Resolve(serviceType) : _container.ResolveNamed(key, serviceType);

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType) =>
            ((IEnumerable<object>)_container.Resolve(typeof(IEnumerable<>).MakeGenericType(serviceType))).ToList();
    }
}
