using Neo.Core;
using Neo.Framework;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {

	#region ViewIntegrationPartnerServiceSiteRelation

	/// <summary>
	/// Queryable collection of <see cref="ViewIntegrationPartnerServiceSite"/> objects.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewIntegrationPartnerServiceSiteRelation : ObjectRelationBase<ViewIntegrationPartnerServiceSite> {
		/// <summary>
		/// This creates an object relation. This is typically called from the GetRelation(Qualifier) method of the EntityObject.
		/// </summary>
		public ViewIntegrationPartnerServiceSiteRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}

		/// <summary>
		/// This creates an object relation. This is typically called from the subclass relation. Use this if you want to set up an update rule or delete rule for the relation.
		/// </summary>
		public ViewIntegrationPartnerServiceSiteRelation(IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Performs a Select on the datasource and returns a read-only list of <see cref="ViewIntegrationPartnerServiceSite"/> objects.
		/// </summary>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> GetReadOnlyList() {
			// Each call builds a new list, so changing one result does not affect later calls.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerServiceSite>();
			// The list is filled and then frozen, so callers must not add to or remove from it.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a list of <see cref="ViewIntegrationPartnerServiceSite"/> objects that is sorted by the given Property Name.
		/// </summary>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerServiceSite>();
			// The sort property must be one of the map's columns, such as "Name" or "Inactive".
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a list of <see cref="ViewIntegrationPartnerServiceSite"/> objects that is sorted by the given Property Names.
		/// </summary>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerServiceSite>();
			// With several names, the first one is the primary sort key and the rest only break
			// ties, all in the same direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a list of <see cref="ViewIntegrationPartnerServiceSite"/> objects that is sorted by the given <see cref="IComparer"/> instance.
		/// </summary>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> GetSortedList(global::System.Collections.IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerServiceSite>();
			// The comparer receives ViewIntegrationPartnerServiceSite instances, so it can compare
			// any property, not only mapped columns.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Searches this relation in the database for all records that match the given qualifier string.
		/// </summary>
		public IEntityObjectList<ViewIntegrationPartnerServiceSite> Find(string qualifierFormat, params object[] parameters) {
			// The base call returns a general list, and the cast narrows it to the typed list used
			// by callers.
			return (IEntityObjectList<ViewIntegrationPartnerServiceSite>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion

}

#pragma warning restore 1591
