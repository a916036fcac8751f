/*
 * Wraps a named relation from an owning entity to its ViewFindUserGroup objects and hands out
 * typed copies of it. Each list method asks the context's EntityMapFactory for a fresh empty list
 * and lets the base class fill it. The list is filled either read-only, sorted by one or more
 * property names, or sorted by a comparer.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindUserGroupRelation : ObjectRelationBase<ViewFindUserGroup>
    {
		public ViewFindUserGroupRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {
		}
		/// <summary>
		/// Passes the update and delete rules through to the base class. The shorter constructor
		/// leaves them to the base defaults.
		/// </summary>
		public ViewFindUserGroupRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Each call returns a new list object, so callers holding earlier results share no list
		/// instance with it.
		/// </summary>
		public IEntityObjectList<ViewFindUserGroup> GetReadOnlyList() {
			IEntityObjectList<ViewFindUserGroup> ebol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserGroup>();
			CopyToListAndMakeReadOnly(ebol);
			return ebol;
		}

		public IEntityObjectList<ViewFindUserGroup> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewFindUserGroup> ebol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserGroup>();
			CopyToListAndSort(ebol, propName, dir);
			return ebol;
		}

		/// <summary>
		/// Sorts by several property names with one direction that applies to all of them.
		/// </summary>
		public IEntityObjectList<ViewFindUserGroup> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewFindUserGroup> ebol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserGroup>();
			CopyToListAndSort(ebol, propertyNames, dir);
			return ebol;
		}

		public IEntityObjectList<ViewFindUserGroup> GetSortedList(IComparer comparer) {
			IEntityObjectList<ViewFindUserGroup> ebol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserGroup>();
			CopyToListAndSort(ebol, comparer);
			return ebol;
		}

		/// <summary>
		/// Casts the untyped base result to the ViewFindUserGroup list interface.
		/// </summary>
		public IEntityObjectList<ViewFindUserGroup> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewFindUserGroup>)base.Find(qualifierFormat, parameters);
		}
	}
}
