namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindDirectMailAddressFactory : Neo.Framework.ObjectFactoryView<ViewFindDirectMailAddress> {

		public ViewFindDirectMailAddressFactory(Neo.Core.ObjectContext context) : base (context) {
		}

		public ViewFindDirectMailAddress ReplaceObject(System.Guid arg0) {
			// Always reloads from the database through ReloadObject, while FindObject may return a
			// copy already cached in the context.
			return base.ReloadObject(new object[] { arg0 });
		}

		public ViewFindDirectMailAddress FindObject(System.Guid arg0) {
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
		/// <param name="q">Qualifier</param>
		/// <returns>List of ViewFindDirectMailAddress</returns>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> Find(Neo.Core.Qualifier q) {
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
		/// <param name="qualifierFormat">Qualifier string (%p supported)</param>
		/// <param name="parameters">Any parameters needed for %p</param>
		/// <returns>List of ViewFindDirectMailAddress</returns>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> Find(string qualifierFormat, params object[] parameters) {
			// Parameters stand in for the %p markers in order, so the format string stays fixed
			// and the prepared SQL can be reused.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Implemented method of FindStoredProcedure for the factory class. It constructs returns the provided SSP as
		/// a list of persistent objects.
		/// </summary>
		/// <param name="sSPName">SSPName</param>
		/// <param name="args">Parameters For SSP</param>
		/// <returns>list of ViewFindDirectMailAddress</returns>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> FetchEntityList(string sSPName, params object[] args) {
			// The rows returned by the procedure must match this view's columns for the cast to
			// hold.
			return (Neo.Core.IEntityObjectList<ViewFindDirectMailAddress>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
 		/// Return all the objects in the database
 		/// </summary>
 		/// <returns>List of all objects</returns>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<ViewFindDirectMailAddress>)base.FindAllObjects();
		}

		/// <summary>
		/// Given the name of an stored procedure, this method returns the always up-to-date replaced list.
		/// Note that the sSPName shouldn't contains owner name in it.  For instance, "pIMClinic_Getxxx".
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> ReplaceEntityList(string sSPName, params object[] args) {
			// Pass the procedure name without its owner prefix, as the summary above notes; the
			// returned rows replace the copies the context holds.
			return (Neo.Core.IEntityObjectList<ViewFindDirectMailAddress>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
