/*
 * Wraps a named relation from an owning entity to its ListDecileCQM objects and hands out typed
 * snapshots of it. Each accessor creates a new empty typed list from EntityMapFactory and lets the
 * base copy the related objects in, either read-only or sorted. Callers therefore get a separate
 * list on every call.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;

	using Neo.Core;
	using Neo.Framework;


	#pragma warning disable 1591

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDecileCQMRelation : ObjectRelationBase<ListDecileCQM>
	{
		public ListDecileCQMRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListDecileCQMRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The read-only copy is a new list each time; callers that need to change membership have
		/// to go through the relation itself.
		/// </summary>
		public IEntityObjectList<ListDecileCQM> GetReadOnlyList()
		{
			IEntityObjectList<ListDecileCQM> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDecileCQM>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts a copy by one property and direction, leaving the relation's own ordering
		/// untouched.
		/// </summary>
		public IEntityObjectList<ListDecileCQM> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListDecileCQM> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDecileCQM>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy by several properties, all in the same direction.
		/// </summary>
		public IEntityObjectList<ListDecileCQM> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListDecileCQM> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDecileCQM>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListDecileCQM> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListDecileCQM> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDecileCQM>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		// typesafe Find()
		public IEntityObjectList<ListDecileCQM> Find(string qualifierFormat, params object[] parameters)
		{
			// Delegates the format string and parameters to the base and casts the result to the
			// typed list interface.
			return ((IEntityObjectList<ListDecileCQM>)base.Find(qualifierFormat, parameters));
		}
	}

	#pragma warning restore 1591
}
