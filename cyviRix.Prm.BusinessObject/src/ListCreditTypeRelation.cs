/*
 * Gives a typed view of a ListCreditType relation owned by another entity object. Each list method
 * creates a new empty list from the entity map factory, and then the base copies the relation's
 * members into it. The caller receives that separate list instead of the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using System.Data;
	using System.Collections;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCreditTypeRelation : Neo.Framework.ObjectRelationBase<ListCreditType>
	{
		public ListCreditTypeRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ListCreditTypeRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The relation's members are copied into a fresh list, and that list is made read-only.
		/// The relation itself stays editable.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCreditType> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ListCreditType> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCreditType>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}
		/// <summary>
		/// The sort is applied only to the copy, so the order of the relation itself is unchanged.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCreditType> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListCreditType> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCreditType>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}
		/// <summary>
		/// This overload sorts by several property names, all in the single direction given.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCreditType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListCreditType> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCreditType>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}
		public Neo.Core.IEntityObjectList<ListCreditType> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListCreditType> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCreditType>();
			base.CopyToListAndSort(newList, comparer);
			return newList;
		}
		/// <summary>
		/// The result is the base Find result cast to the typed list interface.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCreditType> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListCreditType>) base.Find(qualifierFormat, parameters);
		}
	}
}
