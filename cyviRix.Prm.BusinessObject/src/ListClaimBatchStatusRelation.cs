/*
 * Holds the ListClaimBatchStatus objects tied to one owning entity under a named relation and
 * hands out copies of them. Each accessor creates a fresh typed list through the context's
 * EntityMapFactory, fills it with one of the base-class copy helpers and returns it, so callers
 * receive a separate list rather than the relation itself. The optional update and delete rules
 * are passed straight to the base class.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	// Entity Object List
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimBatchStatusRelation : ObjectRelationBase<ListClaimBatchStatus>
	{
		public ListClaimBatchStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListClaimBatchStatusRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		public IEntityObjectList<ListClaimBatchStatus> GetReadOnlyList()
		{
			IEntityObjectList<ListClaimBatchStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimBatchStatus>();
			// The list is filled from the relation and made read-only before it is returned.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListClaimBatchStatus> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListClaimBatchStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimBatchStatus>();
			// Sorts on a single property name in the given direction; the overloads below take
			// several names or a custom comparer instead.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListClaimBatchStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListClaimBatchStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimBatchStatus>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListClaimBatchStatus> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListClaimBatchStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimBatchStatus>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ListClaimBatchStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list interface so callers avoid the non-generic
			// type.
			return (IEntityObjectList<ListClaimBatchStatus>) base.Find(qualifierFormat, parameters);
		}
	}
}
