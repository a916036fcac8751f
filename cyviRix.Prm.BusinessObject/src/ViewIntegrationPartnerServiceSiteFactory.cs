#pragma warning disable 1591

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	#region ViewIntegrationPartnerServiceSiteFactory
	/// <summary>
	/// Factory for creating new <see cref="ViewIntegrationPartnerServiceSite"/> objects.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewIntegrationPartnerServiceSiteFactory : ObjectFactoryView<ViewIntegrationPartnerServiceSite> {

		/// <summary>
		/// Constructor.
		/// </summary>
		public ViewIntegrationPartnerServiceSiteFactory(global::Neo.Core.ObjectContext context) : base(context) {

		}

		/// <summary>
		/// Returns a copy of the existing object. If the object has not been modified it will return the same object.
		/// </summary>
		/// <param name="RelIntegrationPartnerServiceSiteUid">Primary key</param>
		public ViewIntegrationPartnerServiceSite ReplaceObject(global::System.Guid arg0) {
			// ReloadObject refreshes the row from the view. An object that has not been modified
			// comes back as the same instance.
			return (ViewIntegrationPartnerServiceSite)base.ReloadObject(new object[] { arg0});
		}

		/// <summary>
		/// Returns the object associated with the primary key, or a null reference if not found.
		/// </summary>
		/// <param name="RelIntegrationPartnerServiceSiteUid">Primary key</param>
		public ViewIntegrationPartnerServiceSite FindObject(System.Guid arg0) {
			// The single key value is wrapped in an array because the base lookup accepts
			// composite keys. This view has one key column.
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Returns all <see cref="IEntityObject"/> instances that match the given <see cref="Qualifier"/>.
		/// </summary>
		/// <param name="q"><see cref="Qualifier"/> to filter results.</param>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> Find(global::Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Returns all <see cref="IEntityObject"/> instances that match the given qualifier string. For example Qualifier.Equal(&quot;Name&quot;, &quot;Jim&quot;) is the equivalent of Find(&quot;Name = '{0}'&quot;, &quot;Jim&quot;). See <see cref="Qualifier"/> for more information on performing queries.
		/// </summary>
		/// <param name="qualifierFormat">String used to query the underlying datasource.</param>
		/// <param name="parameters">Parameters to insert into the qualifier format string.</param>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> Find(string qualifierFormat, params object[] parameters) {
			// Parameters fill the {0}, {1} placeholders in order. A format that names a column
			// this view lacks fails when the query is built.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Fetches a list of <see cref="ViewIntegrationPartnerServiceSite"/> instances from the datasource by executing a stored procedure
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">Any arguments to the stored procedure.</param>
		/// <returns>A list of ViewIntegrationPartnerServiceSite instances.</returns>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> FetchEntityList(string sSPName, params object[] args) {
			// The stored procedure must return the view's columns, or the rows cannot be mapped
			// onto this entity.
			return (IEntityObjectList<ViewIntegrationPartnerServiceSite>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all object instances in the object source. FindAll must be called to find any object instances that exist but have not yet been loaded within the entity object context.
		/// </summary>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> FindAllObjects() {
			// This goes to the data source, so it also returns rows not yet loaded into the
			// context.
			return (IEntityObjectList<ViewIntegrationPartnerServiceSite>)base.FindAllObjects();
		}
		/// <summary>
		/// Fetches a list of <see cref="ViewIntegrationPartnerServiceSite"/> instances from the datasource by executing a stored procedure and replacing all existing objects with the objects returned if they are not modified.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">Any arguments to the stored procedure.</param>
		/// <returns>A list of ViewIntegrationPartnerServiceSite instances.</returns>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> ReplaceEntityList(string sSPName, params object[] args) {
			// Objects that have been modified in the context are kept, and only unmodified ones
			// are replaced.
			return (IEntityObjectList<ViewIntegrationPartnerServiceSite>)base.Context.ReplaceEntityList(sSPName, args);
		}

	}
	#endregion

}

#pragma warning restore 1591
