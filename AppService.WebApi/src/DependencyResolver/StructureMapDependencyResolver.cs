using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Dependencies;
using CommonServiceLocator;
using StructureMap;

namespace AppService.WebApi.DependencyResolver
{
    /// <summary>
    /// Container for request calls
    /// </summary>
    public static class DependencyResolverExtensions
    {
        /// <summary>
        /// Retrieve the nested container associated with the http request
        /// </summary>
        /// <param name="dependencyScope">The dependency scope for an incoming request</param>
        /// <returns>The nested container associated with the http request</returns>
        public static IContainer GetRequestContainer(this IDependencyScope dependencyScope)
        {
            // Any scope that is not a StructureMap scope yields null rather than throwing.
            var scope = dependencyScope as StructureMapDependencyScope;
            return scope != null ? scope.Container : null;
        }

        /// <summary>
        /// Retrieve the nested container associated with the given request
        /// </summary>
        /// <param name="request">The http request</param>
        /// <returns>The nested container associated with the http request</returns>
        public static IContainer GetRequestContainer(this System.Net.Http.HttpRequestMessage request)
        {
            IDependencyScope dependency;
            try
            {
                // A NullReferenceException here means no scope is available, for example a null
                // request, and is treated as no container.
                dependency = request.GetDependencyScope();
            }
            catch (NullReferenceException)
            {
                dependency = null;
            }

            return dependency != null ? dependency.GetRequestContainer() : null;
        }
    }

    /// <summary>
    /// Implementation of the ability to resolve dependencies
    /// </summary>
    public class StructureMapDependencyResolver : StructureMapDependencyScope, IDependencyResolver
    {
        /// <summary>
        /// Initializes a new instance of the StructureMapDependencyResolver
        /// </summary>
        /// <param name="container">The root container for a module</param>
        public StructureMapDependencyResolver(IContainer container) : base(container) { }

        /// <summary>
        /// Fired at the beginning of a new request to the service. It provides a nestable lifetime scope back to the root StructureMapDependencyResolver.
        /// </summary>
        /// <returns>The nested container associated with the incoming request</returns>
        public IDependencyScope BeginScope()
        {
            // Each request gets a nested container, so request-scoped objects are released when
            // Web API disposes the scope at the end of the request.
            return new StructureMapDependencyResolver(Container.GetNestedContainer());
        }
    }

    /// <summary>
    /// Base class for dependency scope
    /// </summary>
    public class StructureMapDependencyScope : ServiceLocatorImplBase, IDependencyScope
    {
        /// <summary>
        /// The IoC container
        /// </summary>
        public readonly IContainer Container;

        /// <summary>
        /// Initializes a new instance of the StructureMapDependencyResolver
        /// </summary>
        /// <param name="container">The IoC container</param>
        public StructureMapDependencyScope(IContainer container)
        {
            if (container == null)
            {
                // A null container is rejected here, so Container is never null afterwards.
                throw new ArgumentNullException("container");
            }
            
            Container = container;
        }

        /// <summary>
        /// Disposes the IoC container
        /// </summary>
        public void Dispose()
        {
            // Disposing the root resolver disposes the root container as well, not only nested
            // ones.
            Container?.Dispose();
        }

        /// <summary>
        /// Attempt to resolve a service
        /// </summary>
        /// <param name="serviceType">The type of the class</param>
        /// <returns>An instance of the dependency</returns>
        public IEnumerable<object> GetServices(Type serviceType)
        {
            // Returns every registered instance and an empty sequence when none exist.
            return Container.GetAllInstances(serviceType).Cast<object>();
        }

        /// <summary>
        /// Attempt to find all services
        /// </summary>
        /// <param name="serviceType">The type of the class</param>
        /// <returns>An instance of the dependency</returns>
        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return Container.GetAllInstances(serviceType).Cast<object>();
        }

        /// <summary>
        /// Attempt to find service by key
        /// </summary>
        /// <param name="serviceType">The type of the class</param>
        /// <param name="key">The item to look in</param>
        /// <returns>An instance of the dependency</returns>
        protected override object DoGetInstance(Type serviceType, string key)
        {
            // Abstract types and interfaces without a registration return null so Web API can use
            // its own default; concrete types are built even when unregistered.
            if (string.IsNullOrEmpty(key))
                return serviceType.IsAbstract || serviceType.IsInterface ? Container.TryGetInstance(serviceType) : Container.GetInstance(serviceType);

            // A named lookup throws when no instance has that name.
            return Container.GetInstance(serviceType, key);
        }
    }
}
