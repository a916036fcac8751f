/*
 * Gives callers a typed entry point for loading ViewInsurancePlanProviderInNetworkStatus objects
 * through an ObjectContext. Each method forwards to ObjectFactoryView or to the context and casts
 * the result to the typed object or list. The key is a single Guid, passed as a one-element object
 * array.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	
	[ExcludeFromCodeCoverage]
    public class ViewInsurancePlanProviderInNetworkStatusFactory : ObjectFactoryView<ViewInsurancePlanProviderInNetworkStatus>
    {
        #region Constructors

		public ViewInsurancePlanProviderInNetworkStatusFactory(ObjectContext context)
			: base (context)
		{ }

        #endregion
        
        #region Object Factory Methods

		/// <summary>
		/// Wraps the Guid in a one-element key array and calls ReloadObject, whereas FindObject
		/// below goes through base.FindObject.
		/// </summary>
		public ViewInsurancePlanProviderInNetworkStatus ReplaceObject(Guid arg0)
		{
			return ReloadObject (new object[] { arg0 });
		}

		public ViewInsurancePlanProviderInNetworkStatus FindObject(Guid arg0)
		{
			return (ViewInsurancePlanProviderInNetworkStatus) base.FindObject (new object[] {arg0});
		}

        #region Object Find

        public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> Find(Qualifier q)
        {
			return base.Find (q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then takes the same path as
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> Find(string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find (q);
        }
        #endregion
        #region Stored Procedure Fetch

		/// <summary>
		/// If the procedure yields a list that does not implement the typed interface, the cast
		/// throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus>)FindStoredProcedure (sSPName, args);
		}
		#endregion
		#region Find All Objects

		public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> FindAllObjects()
		{
			return (IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus>) base.FindAllObjects ();
		}
		#endregion
		#region Replace Entity List

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory base, and casts its
		/// result the same way.
		/// </summary>
		public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus>) Context.ReplaceEntityList (sSPName, args);
		}
		#endregion

		#endregion
	}
}
