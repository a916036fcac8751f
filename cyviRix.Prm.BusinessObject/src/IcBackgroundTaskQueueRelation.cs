/*
 * Gives a typed view, built on the generic relation base, of one named relation of an entity
 * object that holds IcBackgroundTaskQueue items. Each list accessor asks the context's entity map
 * factory for a new list, passes it to an inherited helper with the read-only or sort request, and
 * returns that list. The typed Find narrows the base result with as.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace cyviRix.Prm.BusinessObject
{
	#region IcBackgroundTaskQueueRelation

	/// <summary>
	/// This object represents the properties and methods of a Relation.
	/// </summary>
	[DebuggerStepThrough()]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcBackgroundTaskQueueRelation : ObjectRelationBase<IcBackgroundTaskQueue>
	{
		#region IcBackgroundTaskQueueRelation
		public IcBackgroundTaskQueueRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules go to the base unchanged; the two-argument constructor
		/// leaves them to the base's own handling.
		/// </summary>
		public IcBackgroundTaskQueueRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		#region Relation Operations

		new public IEntityObjectList<IcBackgroundTaskQueue> GetReadOnlyList()
		{
		    // A new list on every call means the caller gets a list object separate from the
		    // relation; the as cast gives null if the factory returns some other type.
		    IEntityObjectList<IcBackgroundTaskQueue> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<IcBackgroundTaskQueue>() as IEntityObjectList<IcBackgroundTaskQueue>;
			CopyToListAndMakeReadOnly(sortedList);
			return sortedList;
		}

		public IEntityObjectList<IcBackgroundTaskQueue> GetSortedList(string propName, SortDirection dir)
		{
		    IEntityObjectList<IcBackgroundTaskQueue> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<IcBackgroundTaskQueue>() as IEntityObjectList<IcBackgroundTaskQueue>;
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// All named properties share the one sort direction.
		/// </summary>
		public IEntityObjectList<IcBackgroundTaskQueue> GetSortedList(string[] propertyNames, SortDirection dir)
		{
		    IEntityObjectList<IcBackgroundTaskQueue> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<IcBackgroundTaskQueue>() as IEntityObjectList<IcBackgroundTaskQueue>;
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		public IEntityObjectList<IcBackgroundTaskQueue> GetSortedList(IComparer comparer)
		{
		    IEntityObjectList<IcBackgroundTaskQueue> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<IcBackgroundTaskQueue>() as IEntityObjectList<IcBackgroundTaskQueue>;
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		#endregion

		#region Find & Filter

		/// <summary>
		/// Because this uses new rather than override, calls made through a base-typed reference
		/// reach the untyped base Find instead.
		/// </summary>
		new public IEntityObjectList<IcBackgroundTaskQueue> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<IcBackgroundTaskQueue>;
		}
		#endregion
	}
	#endregion
}
