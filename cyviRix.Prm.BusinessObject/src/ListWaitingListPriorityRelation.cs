/*
 * Exposes a typed view of related ListWaitingListPriority objects on top of ObjectRelationBase.
 * Each list method creates a fresh empty list from the context's EntityMapFactory and lets a base
 * copy routine fill it. Callers therefore get a newly created list rather than the relation's own
 * storage.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class ListWaitingListPriorityRelation : ObjectRelationBase<ListWaitingListPriority>
	{
		public ListWaitingListPriorityRelation (IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ListWaitingListPriorityRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ListWaitingListPriority> GetReadOnlyList()
		{
			IEntityObjectList<ListWaitingListPriority> list = ObjectContext.EntityMapFactory.CreateEntityList<ListWaitingListPriority>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The three sort overloads differ only in how the order is given: one property name,
		/// several names with one direction, or a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<ListWaitingListPriority> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListWaitingListPriority> list = ObjectContext.EntityMapFactory.CreateEntityList<ListWaitingListPriority>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ListWaitingListPriority> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListWaitingListPriority> list = ObjectContext.EntityMapFactory.CreateEntityList<ListWaitingListPriority>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ListWaitingListPriority> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListWaitingListPriority> list = ObjectContext.EntityMapFactory.CreateEntityList<ListWaitingListPriority>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Declared with new to hide the base Find, and casts the base's untyped result to the
		/// typed list.
		/// </summary>
		public new IEntityObjectList<ListWaitingListPriority> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListWaitingListPriority>)base.Find(qualifierFormat, parameters);
		}
	}
}
