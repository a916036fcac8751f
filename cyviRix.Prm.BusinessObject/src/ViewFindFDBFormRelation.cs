/*
 * Typed wrapper over ObjectRelationBase for the ViewFindFDBForm entities reached through a named
 * relation of an owning entity. Each list method asks the context's EntityMapFactory for a new
 * empty typed list, has the base class copy the related entities into it (read-only or sorted),
 * and returns that list. Find narrows the base result by casting.
 */
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	#region RELATION CLASS: ViewFindFDBFormRelation

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class ViewFindFDBFormRelation : ObjectRelationBase<ViewFindFDBForm>
	{
		public ViewFindFDBFormRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}
		public ViewFindFDBFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewFindFDBForm> GetReadOnlyList()
		{
			// A new list is created on every call, so callers never share a list instance.
			IEntityObjectList<ViewFindFDBForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFDBForm>();
			CopyToListAndMakeReadOnly(list);
			
			return list;
		}

		public IEntityObjectList<ViewFindFDBForm> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindFDBForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFDBForm>();
			// Orders by a single property name in the given direction.
			CopyToListAndSort(list, propName, dir);
			
			return list;
		}

		public IEntityObjectList<ViewFindFDBForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindFDBForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFDBForm>();
			// Orders by several properties, presumably in the order the names are given, all in
			// one direction.
			CopyToListAndSort(list, propertyNames, dir);
			
			return list;
		}

		public IEntityObjectList<ViewFindFDBForm> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindFDBForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFDBForm>();
			// The supplied comparer alone decides the order.
			CopyToListAndSort(list, comparer);
			
			return list;
		}

		public new IEntityObjectList<ViewFindFDBForm> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the untyped base result; a list of another type throws InvalidCastException.
			return (IEntityObjectList<ViewFindFDBForm>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	}
