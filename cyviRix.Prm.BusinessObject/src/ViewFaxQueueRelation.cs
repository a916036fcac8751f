/*
 * Holds a named relation from an entity object to ViewFaxQueue objects and hands out lists of its
 * members through the ObjectRelationBase base. Each list method first asks the context's
 * EntityMapFactory for an empty typed list. The base then fills that list, either made read-only
 * or sorted by one property, several properties or a comparer.
 */
#region Using Directives
using Neo.Core;
using Neo.Framework;
#endregion

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFaxQueueRelation : ObjectRelationBase<ViewFaxQueue>
	{
		#region Constructors
		public ViewFaxQueueRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ViewFaxQueueRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion
		#region Special Methods
		public IEntityObjectList<ViewFaxQueue> GetReadOnlyList()
		{
			IEntityObjectList<ViewFaxQueue> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFaxQueue>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ViewFaxQueue> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFaxQueue> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFaxQueue>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Every listed property is sorted in the same single direction, dir.
		/// </summary>
		public IEntityObjectList<ViewFaxQueue> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFaxQueue> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFaxQueue>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ViewFaxQueue> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFaxQueue> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFaxQueue>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Passes the qualifier format and parameters through unchanged and casts the base result
		/// to the typed list.
		/// </summary>
		public IEntityObjectList<ViewFaxQueue> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFaxQueue>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
