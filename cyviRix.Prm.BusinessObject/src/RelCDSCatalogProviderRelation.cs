/*
 * Wraps the collection of RelCDSCatalogProvider objects reached through a named relation of
 * another entity, adding typed copies and queries. Each Get method creates a new list through the
 * context's EntityMapFactory and fills it from the relation. The caller therefore receives a
 * separate list object, read-only or sorted, rather than the relation itself.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelCDSCatalogProviderRelation : ObjectRelationBase<RelCDSCatalogProvider> {
		public RelCDSCatalogProviderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// This overload passes the relation's update and delete rules on to the base class.
		/// </summary>
		public RelCDSCatalogProviderRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

	public IEntityObjectList<RelCDSCatalogProvider> GetReadOnlyList() {
		IEntityObjectList<RelCDSCatalogProvider> newList = ObjectContext.EntityMapFactory.CreateEntityList<RelCDSCatalogProvider>();
		this.CopyToListAndMakeReadOnly(newList);
		return newList;
	}

	public IEntityObjectList<RelCDSCatalogProvider> GetSortedList(string propName, SortDirection dir) {
		IEntityObjectList<RelCDSCatalogProvider> newList = ObjectContext.EntityMapFactory.CreateEntityList<RelCDSCatalogProvider>();
		this.CopyToListAndSort(newList, propName, dir);
		return newList;
	}

	public IEntityObjectList<RelCDSCatalogProvider> GetSortedList(string[] propertyNames, SortDirection dir) {
		IEntityObjectList<RelCDSCatalogProvider> newList = ObjectContext.EntityMapFactory.CreateEntityList<RelCDSCatalogProvider>();
		this.CopyToListAndSort(newList, propertyNames, dir);
		return newList;
	}

	/// <summary>
	/// Sorts with the caller's comparer instead of by property names.
	/// </summary>
	public IEntityObjectList<RelCDSCatalogProvider> GetSortedList(System.Collections.IComparer comparer) {
		IEntityObjectList<RelCDSCatalogProvider> newList = ObjectContext.EntityMapFactory.CreateEntityList<RelCDSCatalogProvider>();
		this.CopyToListAndSort(newList, comparer);
		return newList;
	}

	public IEntityObjectList<RelCDSCatalogProvider> Find(string qualifierFormat, params object[] parameters) {
		// Filters through the base Find with a formatted qualifier and casts the result to the
		// typed list.
		return (IEntityObjectList<RelCDSCatalogProvider>) base.Find(qualifierFormat, parameters);
	}
	}
}
