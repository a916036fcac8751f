/*
 * Wraps a named relation from an owning entity to its AR_ViewRenderingProviderAggregate objects
 * and hands out separate lists of them. Each list method asks ObjectContext.EntityMapFactory for a
 * new typed list. It then fills that list through a CopyToList base helper, either marked
 * read-only or sorted by property names or by a comparer.
 */
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

 
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewRenderingProviderAggregateRelation : ObjectRelationBase<AR_ViewRenderingProviderAggregate>
	{
		public AR_ViewRenderingProviderAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public AR_ViewRenderingProviderAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		public IEntityObjectList<AR_ViewRenderingProviderAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewRenderingProviderAggregate> result = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewRenderingProviderAggregate>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Sorts by one property in the given direction. The string[] overload sorts by several
		/// properties, and the IComparer overload leaves the ordering to the caller's comparer.
		/// </summary>
		public IEntityObjectList<AR_ViewRenderingProviderAggregate> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_ViewRenderingProviderAggregate> copyList =  ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewRenderingProviderAggregate>();
			CopyToListAndSort(copyList, propName, dir);
			return copyList;
		}

		public IEntityObjectList<AR_ViewRenderingProviderAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewRenderingProviderAggregate> copyList =  ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewRenderingProviderAggregate>();
			CopyToListAndSort(copyList, propertyNames, dir);
			return copyList;
		}

		public IEntityObjectList<AR_ViewRenderingProviderAggregate> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<AR_ViewRenderingProviderAggregate> copyList =  ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewRenderingProviderAggregate>();
			CopyToListAndSort(copyList, comparer);
			return copyList;
		}

		/// <summary>
		/// Forwards the format string and parameters unchanged to the base Find.
		/// </summary>
		public IEntityObjectList<AR_ViewRenderingProviderAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters);
		}
	}
}
