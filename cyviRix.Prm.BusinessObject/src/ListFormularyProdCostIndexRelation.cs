/*
 * Typed relation collection for ListFormularyProdCostIndex objects linked to another entity. Each
 * list method asks the entity map factory for a new empty list and has a base helper copy the
 * related objects into it, then make it read-only or sort it, so every call returns a separate
 * list. Find passes a formatted qualifier to the base and casts the result.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListFormularyProdCostIndexRelation : ObjectRelationBase<ListFormularyProdCostIndex>
	{
		/// <summary>
		/// Without update or delete rules, the base constructor's defaults apply.
		/// </summary>
		public ListFormularyProdCostIndexRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{ }
		public ListFormularyProdCostIndexRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{ }
		
		/// <summary>
		/// Returns a read-only copy of the related objects.
		/// </summary>
		public IEntityObjectList<ListFormularyProdCostIndex> GetReadOnlyList()
		{
			IEntityObjectList<ListFormularyProdCostIndex> theList = (IEntityObjectList<ListFormularyProdCostIndex>)ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyProdCostIndex>();
			CopyToListAndMakeReadOnly(theList);
			return theList;
		}
		
		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ListFormularyProdCostIndex> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListFormularyProdCostIndex> theList = (IEntityObjectList<ListFormularyProdCostIndex>)ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyProdCostIndex>();
			CopyToListAndSort(theList, propName, dir);
			return theList;
		}
		
		/// <summary>
		/// Sorts the copy by several property names with a single shared direction.
		/// </summary>
		public IEntityObjectList<ListFormularyProdCostIndex> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListFormularyProdCostIndex> theList = (IEntityObjectList<ListFormularyProdCostIndex>)ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyProdCostIndex>();
			CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}
		
		/// <summary>
		/// Ordering comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<ListFormularyProdCostIndex> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListFormularyProdCostIndex> theList = (IEntityObjectList<ListFormularyProdCostIndex>)ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyProdCostIndex>();
			CopyToListAndSort(theList, comparer);
			return theList;
		}
		
		/// <summary>
		/// Passes the format string and parameters to the base Find and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ListFormularyProdCostIndex> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListFormularyProdCostIndex>)base.Find(qualifierFormat, parameters);
		}
	}
}
