using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Provides lookup access to ViewCreditCardServiceCallsAndErrorHistory instances. This is a very lightweight business object
	/// and does not create a full instance of the object, but creates an 'object light' each time one is requested.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCreditCardServiceCallsAndErrorHistoryFactory : ObjectFactoryView<ViewCreditCardServiceCallsAndErrorHistory> {
		/// <summary>
		/// Lookups made through this factory use the given ObjectContext.
		/// </summary>
		public ViewCreditCardServiceCallsAndErrorHistoryFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Gets an instance of ViewCreditCardServiceCallsAndErrorHistory from the database and replaces any in-memory instance with
		/// the one from the database.
		/// </summary>
		/// <returns></returns>
		public ViewCreditCardServiceCallsAndErrorHistory ReplaceObject(System.Guid arg0) {
			// The only key is the Uid Guid, matching PrimaryKeyColumns in the map. ReloadObject
			// replaces any cached instance.
			return ReloadObject(new object[] { arg0 	});
		}
		

		/// <summary>
		/// Gets an instance of ViewCreditCardServiceCallsAndErrorHistory from the database
		/// </summary>
		/// <returns></returns>
		public ViewCreditCardServiceCallsAndErrorHistory FindObject(System.Guid arg0) {
			// The object array must list key values in PrimaryKeyColumns order. Here that is only
			// Uid.
			return (ViewCreditCardServiceCallsAndErrorHistory)FindObject(new object[] { arg0	});
		}




		/// <summary>
		/// Gets a list of ViewCreditCardServiceCallsAndErrorHistory objects using a Qualifier object
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> Find(Qualifier q) {
			return (IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory>)base.Find(q);
		}

		/// <summary>
		/// Gets a list of ViewCreditCardServiceCallsAndErrorHistory objects using a Qualifier object
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> Find(string qualifierFormat, params object[] parameters) {
			// The format string and parameters are turned into a Qualifier, then handled the same
			// way as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory>)base.Find(q);
		}

		/// <summary>
		/// Returns a list of entity objects using a stored procedure.
		/// </summary>
		/// <param name="sSPName">name of the stored procedure</param>
		/// <param name="args">Parameters to pass to the stored procedure. This is a name, value list.</param>
		/// <returns></returns>
		public IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> FetchEntityList(string sSPName, params object[] args) {
			// The args are a flat name, value sequence, so their count is expected to be even.
			return (IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Gets a list of all ViewCreditCardServiceCallsAndErrorHistory objects from the database
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> FindAllObjects() {
			return (IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory>)base.FindAllObjects();
		}



		/// <summary>
		/// Returns a list of ViewCreditCardServiceCallsAndErrorHistory using the specified stored procedure
		/// and will replace any items in cache with the same ids as they are loaded.
		/// </summary>
		/// <param name="sSPName">name of the stored procedure</param>
		/// <param name="args">Parameters to pass to the stored procedure. This is a name, value list.</param>
		/// <returns></returns>
		public IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> ReplaceEntityList(string sSPName, params object[] args){
			// Rows whose ids are already cached are replaced by the loaded ones, unlike
			// FetchEntityList.
			return (IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory>)Context.ReplaceEntityList(sSPName, args);
		}

	}
}
