/*
 * Wraps a named relation whose target objects are ListMaritalStatus records and returns typed
 * lists of them. Each list getter asks the context's EntityMapFactory for a new empty typed list,
 * and the base class copies the relation's current objects into it, then sorts them or marks the
 * list read-only. The returned list is a new object each call. Find hides the base method only to
 * cast its result to the typed list.
 */
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	// Relation Class
	/// <summary>
	/// This is the relationship wrapper class
	/// representing the relationship between the table ListMaritalStatus
	/// record and the many related records or lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class  ListMaritalStatusRelation : ObjectRelationBase<ListMaritalStatus>
	{
		public ListMaritalStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// The update and delete rules are passed to the base class; the shorter constructor leaves
		/// them to its defaults.
		/// </summary>
		public ListMaritalStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<ListMaritalStatus> GetReadOnlyList()
		{
			// A fresh list is created per call, so one caller's list never receives another
			// caller's sort or read-only state.
			IEntityObjectList<ListMaritalStatus> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListMaritalStatus>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		public IEntityObjectList<ListMaritalStatus> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListMaritalStatus> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListMaritalStatus>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		public IEntityObjectList<ListMaritalStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMaritalStatus> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListMaritalStatus>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		public IEntityObjectList<ListMaritalStatus> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListMaritalStatus> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListMaritalStatus>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		public new IEntityObjectList<ListMaritalStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// new hides the untyped base Find; calls through a base-class reference reach the
			// untyped version and skip this cast.
			return (IEntityObjectList<ListMaritalStatus>) base.Find(qualifierFormat, parameters);
		}

	}
}
