/*
 * Represents a named relation from an owning entity to ViewSuperbillWithBalanceWrittenOff objects
 * and returns the related objects as typed lists. Each list method asks the context's
 * EntityMapFactory for a new empty typed list and then fills it through one of the base class's
 * copy helpers. Because of this, every call returns a separate list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillWithBalanceWrittenOffRelation : ObjectRelationBase<ViewSuperbillWithBalanceWrittenOff>
	{
		public ViewSuperbillWithBalanceWrittenOffRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{ }

		public ViewSuperbillWithBalanceWrittenOffRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{ }

		public IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> GetReadOnlyList()
		{
			// A new list is created on each call, so the caller gets its own snapshot. It is then
			// filled and made read-only by the base helper.
			IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> temp = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillWithBalanceWrittenOff>();
			CopyToListAndMakeReadOnly(temp);
			return temp;
		}

		public IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> temp = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillWithBalanceWrittenOff>();
			// Sorts by one property name in the given direction; the overloads below take several
			// names or a custom IComparer.
			CopyToListAndSort(temp, propName, dir);
			return temp;
		}

		public IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> temp = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillWithBalanceWrittenOff>();
			CopyToListAndSort(temp, propertyNames, dir);
			return temp;
		}

		public IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> temp = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillWithBalanceWrittenOff>();
			CopyToListAndSort(temp, comparer);
			return temp;
		}

		public new IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> Find(string qualifierFormat, params object[] parameters)
		{
			// Filters with a qualifier format string and casts the base result to the typed list.
			// The cast throws InvalidCastException if that result does not implement the typed
			// interface.
			return (IEntityObjectList<ViewSuperbillWithBalanceWrittenOff>) base.Find(qualifierFormat, parameters);
		}
	}
}
