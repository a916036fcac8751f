/*
 * Represents a named relation from an owning entity to AR_ViewServiceSiteAggregate objects and
 * produces separate typed lists of them. Every list method gets a new list from
 * ObjectContext.EntityMapFactory and has a CopyToList base helper fill it, either marked read-only
 * or sorted.
 */
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

 
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewServiceSiteAggregateRelation : ObjectRelationBase<AR_ViewServiceSiteAggregate>
	{
		public AR_ViewServiceSiteAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public AR_ViewServiceSiteAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		public IEntityObjectList<AR_ViewServiceSiteAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewServiceSiteAggregate> result = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewServiceSiteAggregate>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Sorts on one property in the given direction. The other overloads sort on several
		/// property names or by a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<AR_ViewServiceSiteAggregate> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_ViewServiceSiteAggregate> copyList =  ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewServiceSiteAggregate>();
			CopyToListAndSort(copyList, propName, dir);
			return copyList;
		}

		public IEntityObjectList<AR_ViewServiceSiteAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewServiceSiteAggregate> copyList =  ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewServiceSiteAggregate>();
			CopyToListAndSort(copyList, propertyNames, dir);
			return copyList;
		}

		public IEntityObjectList<AR_ViewServiceSiteAggregate> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<AR_ViewServiceSiteAggregate> copyList =  ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewServiceSiteAggregate>();
			CopyToListAndSort(copyList, comparer);
			return copyList;
		}

		/// <summary>
		/// Passes the format string and parameters straight to the base Find.
		/// </summary>
		public IEntityObjectList<AR_ViewServiceSiteAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters);
		}
	}
}
