namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindDirectAddressToFactory : Neo.Framework.ObjectFactoryView<ViewFindDirectAddressTo> {

		public ViewFindDirectAddressToFactory(Neo.Core.ObjectContext context) : base (context) {
		}

		/// <summary>
		/// Unlike FindObject, this always goes to the database through ReloadObject, so a row
		/// already held in the context is refreshed rather than returned as is.
		/// </summary>
		public ViewFindDirectAddressTo ReplaceObject(System.Guid arg0) {
			// The key array must follow the order of PrimaryKeyColumns; with one Guid column it
			// holds just that value.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// May answer from rows already loaded in the context, so the result can be older than the
		/// database.
		/// </summary>
		public ViewFindDirectAddressTo FindObject(System.Guid arg0) {
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Implemented method of Find for the factory class. It constructs the qualifier file by calling
		/// Qualifier.Format and calls the base Factory Find.
		///
		/// Note: It is recommended to use %p in the format string rather than constructing a string. The Find looks for
		/// prepared SQL statements to perform and will prepare SQL based on the format string.
		///
		/// Overburden usage: Find(qualifierString, param ...) uses enhanced string.format to construct the
		/// new qualifer string.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindDirectAddressTo> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
 		/// Implemented method of Find for the factory class. It constructs the qualifier file by calling base
		/// Qualifier.Format and calls the base Factory Find.
		///
		/// Note: It is recommended to use %p in the format string rather than constructing a string. The base Find looks for
		/// prepared SQL statements to perform and will base prepare SQL based on the format string.
		///
		/// Overburden usage: Find(qualifierString, param ...) uses enhanced string.format to construct the
		/// new qualifer string.
 		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindDirectAddressTo> Find(string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Implemented method of FindStoredProcedure for the factory class. It constructs returns the provided SSP as
		/// a list of persistent objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindDirectAddressTo> FetchEntityList(string sSPName, params object[] args) {
			// The cast holds only if the stored procedure returns rows shaped like this view;
			// other columns would not map to ViewFindDirectAddressTo.
			return (Neo.Core.IEntityObjectList<ViewFindDirectAddressTo>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
 		/// Return all the objects in the database
 		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindDirectAddressTo> FindAllObjects() {
			// Reads the whole view with no filter, so the cost grows with every address in it.
			return (Neo.Core.IEntityObjectList<ViewFindDirectAddressTo>)base.FindAllObjects();
		}

		/// <summary>
		/// Given the name of an stored procedure, this method returns the always up-to-date replaced list.
		/// Note that the sSPName shouldn't contains owner name in it.  For instance, "pIMClinic_Getxxx".
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindDirectAddressTo> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than the factory, so the rows replace any copies the
			// context already holds.
			return (Neo.Core.IEntityObjectList<ViewFindDirectAddressTo>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
