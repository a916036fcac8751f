/*
 * Resolves the service behind a find control from its stored behaviour row. The active
 * ListFindControlBehavior whose Id matches is looked up, and its ServiceAQN is resolved to a type
 * that must implement IFindControlService. The container builds that type, and the new instance is
 * initialized with the behaviour row. TryGet reports each failure as a message and false, and Get
 * turns that message into an exception.
 */
using System;
using AppService.Core.Models.Security;
using FrameworkBO.Server.Interfaces.FindControl;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using StructureMap;

namespace AppService.DataAccessLayer.FindControl
{
    /// <summary>
    /// Gives the service of a find control: the active behaviour whose Id matches names the service class
    /// (ServiceAQN), which the container builds and the behaviour initializes.
    /// </summary>
    public class FindControlServiceFactory : IFindControlServiceFactory
    {
        private readonly IContainer _container;

        public FindControlServiceFactory(IContainer container)
        {
            _container = container;
        }

        public static string BehaviorError(string id)
        {
            return $"No find control behavior was found for {id}";
        }

        /// <summary>The active behaviour named id; null when there is none.</summary>
        public static ListFindControlBehavior FindBehavior(ObjectContext oc, string id)
        {
            return new ListFindControlBehaviorFactory(oc).FindFirst("Id = {0} and Inactive = {1}", id, false);
        }

        public bool TryGet(ObjectContext oc, string Id, TokenType currentUserTokenType, out IFindControlService service, out string errorMsg)
        {
            service = null;
            errorMsg = null;

            var find = FindBehavior(oc, Id);
            if (find == null)
            {
                errorMsg = BehaviorError(Id);
                return false;
            }

            // Type.GetType with false returns null for a name it can't resolve instead of
            // throwing, so an empty or unknown ServiceAQN ends in the same error message as a type
            // that doesn't implement IFindControlService.
            var serviceType = string.IsNullOrEmpty(find.ServiceAQN) ? null : Type.GetType(find.ServiceAQN, false);
            if (serviceType == null || !typeof(IFindControlService).IsAssignableFrom(serviceType))
            {
                errorMsg = $"The find control {Id} names no service that can be loaded ({find.ServiceAQN})";
                return false;
            }

            service = (IFindControlService)_container.GetInstance(serviceType);
            // Initialize runs only after the container has built the instance, and it hands over
            // the behaviour row the lookup found.
            service.Initialize(find);
            return true;
        }

        public IFindControlService Get(ObjectContext oc, string Id, TokenType currentUserTokenType)
        {
            if (!TryGet(oc, Id, currentUserTokenType, out var service, out var error))
            {
                throw new InvalidOperationException(error);
            }
            return service;
        }
    }
}
