/*
 * Typed wrapper over ObjectRelationBase for relations whose targets are ListIndustry objects. Each
 * Get method creates a new list through ObjectContext.EntityMapFactory and has the base class copy
 * the relation's objects into it, read-only or sorted, so the caller receives a list object
 * separate from the relation. Find forwards to the base and casts the result to the typed list.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListIndustryRelation : ObjectRelationBase<ListIndustry>
	{
		public ListIndustryRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{

		}


		/// <summary>
		/// The update and delete rules are passed through to the base; the two-argument constructor
		/// leaves them to the base's defaults.
		/// </summary>
		public ListIndustryRelation(IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{

		}


		public IEntityObjectList<ListIndustry> GetReadOnlyList()
		{
			IEntityObjectList<ListIndustry> list = ObjectContext.EntityMapFactory.CreateEntityList<ListIndustry>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListIndustry> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListIndustry> list = ObjectContext.EntityMapFactory.CreateEntityList<ListIndustry>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several properties in one shared direction; the IComparer overload below leaves
		/// the ordering entirely to the comparer.
		/// </summary>
		public IEntityObjectList<ListIndustry> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListIndustry> list = ObjectContext.EntityMapFactory.CreateEntityList<ListIndustry>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListIndustry> GetSortedList(global::System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListIndustry> list = ObjectContext.EntityMapFactory.CreateEntityList<ListIndustry>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ListIndustry> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListIndustry>)base.Find(qualifierFormat, parameters);
		}
	}
}
