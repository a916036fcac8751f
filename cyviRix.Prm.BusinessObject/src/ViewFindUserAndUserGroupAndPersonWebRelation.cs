/*
 * Wraps a named relation from an owning entity to ViewFindUserAndUserGroupAndPersonWeb rows and
 * exposes its members as typed lists. Each list method creates a fresh empty list through the
 * context's EntityMapFactory, passes it to a base-class helper to be filled, and returns it, so
 * callers get a separate list object on every call.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserAndUserGroupAndPersonWebRelation : ObjectRelationBase<ViewFindUserAndUserGroupAndPersonWeb>
	{
		public ViewFindUserAndUserGroupAndPersonWebRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ViewFindUserAndUserGroupAndPersonWebRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The list is created here first because the base helper takes it as its target rather
		/// than building one itself.
		/// </summary>
		public IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndPersonWeb>();

			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndPersonWeb>();

			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndPersonWeb>();

			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndPersonWeb>();

			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Casts the base result to the typed interface; the cast throws InvalidCastException if
		/// the base returns another list type.
		/// </summary>
		public new IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb>)base.Find(qualifierFormat, parameters);
		}
	}

}
