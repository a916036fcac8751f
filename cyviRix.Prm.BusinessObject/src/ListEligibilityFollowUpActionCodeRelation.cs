/*
 * Typed wrapper for a relation from one parent entity to its related follow-up action codes. Each
 * list method asks the context's EntityMapFactory for a new empty typed list and has the base
 * class copy the related objects into it, either made read-only or sorted by property names or a
 * comparer.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation class for ListEligibilityFollowUpActionCode
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEligibilityFollowUpActionCodeRelation : ObjectRelationBase<ListEligibilityFollowUpActionCode>
	{
		public ListEligibilityFollowUpActionCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// The extra overload passes the relation's update and delete rules to the base class.
		/// </summary>
		public ListEligibilityFollowUpActionCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// The caller gets a separate read-only copy, so later changes to the relation are not
		/// reflected in it.
		/// </summary>
		public new IEntityObjectList<ListEligibilityFollowUpActionCode> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityFollowUpActionCode>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public new IEntityObjectList<ListEligibilityFollowUpActionCode> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityFollowUpActionCode>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public new IEntityObjectList<ListEligibilityFollowUpActionCode> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityFollowUpActionCode>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public new IEntityObjectList<ListEligibilityFollowUpActionCode> GetSortedList(IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityFollowUpActionCode>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Filters the related objects with a formatted qualifier and casts the base result to the
		/// typed list.
		/// </summary>
		public new IEntityObjectList<ListEligibilityFollowUpActionCode> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListEligibilityFollowUpActionCode>)base.Find(qualifierFormat, parameters);
		}
	}
}
