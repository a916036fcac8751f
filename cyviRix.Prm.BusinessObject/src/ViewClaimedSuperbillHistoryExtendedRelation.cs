/*
 * Typed wrapper over a named relation from an owning entity object to its related
 * ViewClaimedSuperbillHistoryExtended objects. The list methods share one pattern. Each creates an
 * empty typed list from ObjectContext.EntityMapFactory, has the base class copy the related
 * objects into it, and returns that list. The base either makes the list read-only or sorts it by
 * one property, several properties or a comparer. The second constructor also passes update and
 * delete Rules to the base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewClaimedSuperbillHistoryExtendedRelation : ObjectRelationBase<ViewClaimedSuperbillHistoryExtended>
	{
		public ViewClaimedSuperbillHistoryExtendedRelation (IEntityObject eo, string aRelation) : base(eo,aRelation) {}

		public ViewClaimedSuperbillHistoryExtendedRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule) {}
		
		/// <summary>
		/// Each call builds a new list, so results from separate calls are distinct list objects.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> GetReadOnlyList ()
		{
			IEntityObjectList<ViewClaimedSuperbillHistoryExtended> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbillHistoryExtended>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> GetSortedList (string propName, SortDirection dir)
		{
			IEntityObjectList<ViewClaimedSuperbillHistoryExtended> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbillHistoryExtended>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Applies one sort direction to every property named in the array.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> GetSortedList (string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewClaimedSuperbillHistoryExtended> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbillHistoryExtended>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> GetSortedList (System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewClaimedSuperbillHistoryExtended> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbillHistoryExtended>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// The explicit cast throws InvalidCastException if the base result is not a list of this
		/// entity type.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> Find (string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewClaimedSuperbillHistoryExtended>)base.Find(qualifierFormat, parameters);
		}
	}

}
