/*
 * Typed view of a relation whose members are ListPrmAction entities. Each Get method asks
 * EntityMapFactory for a fresh empty list and has the base fill it, either making it read-only or
 * sorting it by one property, several properties or a comparer. Find hides the base version only
 * to cast its result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPrmActionRelation : Neo.Framework.ObjectRelationBase<ListPrmAction> 
	{
		public ListPrmActionRelation(Neo.Core.IEntityObject eo, string aRelation) : 
			base(eo, aRelation)
		{
		}

		public ListPrmActionRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public Neo.Core.IEntityObjectList<ListPrmAction> GetReadOnlyList()
		{
			var newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPrmAction>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		/// <summary>
		/// Orders by a single property name in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrmAction> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPrmAction>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		/// <summary>
		/// Sorts by several property names, all in one direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrmAction> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPrmAction>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		public Neo.Core.IEntityObjectList<ListPrmAction> GetSortedList(System.Collections.IComparer comparer)
		{
			var newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPrmAction>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		public new Neo.Core.IEntityObjectList<ListPrmAction> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListPrmAction>) base.Find(qualifierFormat, parameters);
		}

	}
}
