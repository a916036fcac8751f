/*
 * Wraps one named relation of an entity object and returns its ViewReportDefinitionOnly members as
 * typed lists. Each list method first gets an empty typed list from the EntityMapFactory. An
 * ObjectRelationBase helper then copies the related objects into it and either marks it read-only
 * or sorts it. The caller therefore gets a new list on each call. Find passes the qualifier to the
 * base and casts the result.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// This is a BASE class to provide a relation utilities for entity-class ViewReportDefinitionOnly.
	/// </summary>
	[ExcludeFromCodeCoverage]  
	public class ViewReportDefinitionOnlyRelation : ObjectRelationBase<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> {
		public ViewReportDefinitionOnlyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Passes the update and delete rules for the relation to the base; the two-argument form
		/// leaves them to the base class.
		/// </summary>
		public ViewReportDefinitionOnlyRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// The list starts empty here and is filled and made read-only by
		/// CopyToListAndMakeReadOnly.
		/// </summary>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> GetReadOnlyList() {
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> tmp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly>();
			CopyToListAndMakeReadOnly(tmp);
			return tmp;
		}
		/// <summary>
		/// Sorts the copied objects by one property in the given direction; the overloads below
		/// sort by several property names or by a caller-supplied IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> tmp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly>();
			CopyToListAndSort(tmp, propName, dir);
			return tmp;
		}
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> tmp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly>();
			CopyToListAndSort(tmp, propertyNames, dir);
			return tmp;
		}
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> GetSortedList(IComparer comparer) {
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> tmp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly>();
			CopyToListAndSort(tmp, comparer);
			return tmp;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the base result is not a list of this
		/// type.
		/// </summary>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> Find(string qualifierFormat, params Object[] parameters) {
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly>) base.Find(qualifierFormat, parameters);
		}
	} // ViewReportDefinitionOnly
} // cyviRix.Prm.BusinessObject
