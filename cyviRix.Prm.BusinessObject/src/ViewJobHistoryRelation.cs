/*
 * Wraps a named relation from an owning entity to ViewJobHistory objects and gives typed results.
 * Each list method asks the EntityMapFactory for a new empty ViewJobHistory list, fills it with a
 * base-class copy method that either makes it read-only or sorts it, and returns that fresh list.
 * Find casts the base result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Base Repository for View ViewJobHistory
	/// <p>Description:Relationship descriptor for View ViewJobHistory</p>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewJobHistoryRelation : ObjectRelationBase<ViewJobHistory>
	{
		/// <summary>
		/// The second constructor also passes update and delete rules to the base class.
		/// </summary>
		public ViewJobHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ViewJobHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		public IEntityObjectList<ViewJobHistory> GetReadOnlyList()
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewJobHistory>();
			CopyToListAndMakeReadOnly(aList); return aList;
		}
		/// <summary>
		/// The list is sorted by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewJobHistory> GetSortedList(string propName, SortDirection dir)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewJobHistory>();
			CopyToListAndSort(aList, propName, dir); return aList;
		}
		/// <summary>
		/// The list is sorted by several property names in the given direction.
		/// </summary>
		public IEntityObjectList<ViewJobHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewJobHistory>();
			CopyToListAndSort(aList, propertyNames, dir); return aList;
		}
		public IEntityObjectList<ViewJobHistory> GetSortedList(System.Collections.IComparer comparer)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewJobHistory>();
			CopyToListAndSort(aList, comparer); return aList;
		}
		public IEntityObjectList<ViewJobHistory> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ViewJobHistory>)base.Find(qualifierFormat, parameters); }
	}
}
