/*
 * Typed wrapper over ObjectRelationBase for the ViewFindFDBRoute entities reached through a named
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
	#region RELATION CLASS: ViewFindFDBRouteRelation

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class ViewFindFDBRouteRelation : ObjectRelationBase<ViewFindFDBRoute>
	{
		public ViewFindFDBRouteRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}
		public ViewFindFDBRouteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewFindFDBRoute> GetReadOnlyList()
		{
			// A new list is created on every call, so callers never share a list instance.
			IEntityObjectList<ViewFindFDBRoute> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFDBRoute>();
			CopyToListAndMakeReadOnly(list);
			
			return list;
		}

		public IEntityObjectList<ViewFindFDBRoute> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindFDBRoute> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFDBRoute>();
			// Orders by a single property name in the given direction.
			CopyToListAndSort(list, propName, dir);
			
			return list;
		}

		public IEntityObjectList<ViewFindFDBRoute> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindFDBRoute> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFDBRoute>();
			// Orders by several properties, all in one direction.
			CopyToListAndSort(list, propertyNames, dir);
			
			return list;
		}

		public IEntityObjectList<ViewFindFDBRoute> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindFDBRoute> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFDBRoute>();
			// The supplied comparer alone decides the order.
			CopyToListAndSort(list, comparer);
			
			return list;
		}

		public new IEntityObjectList<ViewFindFDBRoute> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the untyped base result; a list of another type throws InvalidCastException.
			return (IEntityObjectList<ViewFindFDBRoute>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	}
