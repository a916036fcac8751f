using Neo.Core;
using cyviRix.Framework.Context;
using System.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Services;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.ServiceLocator
{
    /// <summary>
    /// Rule of thumb is this:
    /// * If you directly interact with object context in your code, use "GetLoggedInUserService(oc)" to get the logged-in user.
    /// * Otherwise, if you need a logged-in user information at front-end, use [Component.Get<ILoggedInUserService>()] way.
    /// </summary>
    internal static class BusinessObjectServiceLocator
    {
        /// <summary>
        /// Prefers an instance registered in the context's container; when there is no container or
        /// nothing is registered, falls back to a service built on the object context itself.
        /// </summary>
        public static ILoggedInUserService GetLoggedInUserService(ObjectContext oc)
        {
            return oc.ContextContainer?.GetInstance<ILoggedInUserService>() ?? new ObjectContextLoggedInUserService(oc);
        }
    }

    /// <summary>
    /// Service provider to fetch logged-in user in BO layer. 
    /// * Service provider is based on structure map null-object pattern.
    /// * Operates objectcontext dataset.
    /// </summary>
    public class ObjectContextLoggedInUserService: ILoggedInUserService
    {
        //User info for front-end comes from Iframeworkservice which use static class to auto update.
		//However that cannot be use in business object. Instead, provide a IBusinessDbDataStore
		//which implements ILoggedInUserService. IBusinessDbDataStore could get underneath dataset
		//loggedinuser which in between frontend and backend.
		private readonly IFrontEndDbDataStore _datastore;

        //Fall back on ClientRuntimeLoggedInUserService. Static way. Used when there's no
        //structure map register
        private readonly ILoggedInUserService _fallbackLoggedInUserService;

        /// <summary>
        /// If the context's data store is not an IFrontEndDbDataStore, _datastore stays null and
        /// every lookup goes to the fallback service.
        /// </summary>
        public ObjectContextLoggedInUserService(ObjectContext oc)
        {
            _datastore = oc.DbDataStore as IFrontEndDbDataStore;
            _fallbackLoggedInUserService = new ClientRuntimeContextLoggedInUserService();
        }
		
		/// <summary>
		/// A data store with no logged-in user also falls through to the fallback, so both sources
		/// are tried in order.
		/// </summary>
		public CurrentUserDto CurrentUser => _datastore?.LoggedInUser ?? _fallbackLoggedInUserService.CurrentUser;
    }
}
