/*
 * Typed helper over ObjectRelationBase for relations whose targets are ListPETemplate entities.
 * Each list method creates a new empty list from the entity map factory. It then has the base
 * class copy the relation's objects into that list, either marked read-only or sorted, and returns
 * it. Find casts the base query result to the typed list.
 */
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
//Helper class on working with ListPETemplate in a relationship.
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPETemplateRelation : ObjectRelationBase<ListPETemplate>
	{
	


		public ListPETemplateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules to the base class; the two-argument constructor
		/// leaves them to the base class.
		/// </summary>
		public ListPETemplateRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ListPETemplate> GetReadOnlyList()
		{
			IEntityObjectList<ListPETemplate> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListPETemplate>();
			this.CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		/// <summary>
		/// Sorting is by one property name, by several names in the same direction, or by a
		/// caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListPETemplate> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPETemplate> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListPETemplate>();
			this.CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		public IEntityObjectList<ListPETemplate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPETemplate> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListPETemplate>();
			this.CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		public IEntityObjectList<ListPETemplate> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListPETemplate> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListPETemplate>();
			this.CopyToListAndSort(newList, comparer);
			return newList;
		}

		public IEntityObjectList<ListPETemplate> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListPETemplate>)base.Find(qualifierFormat, parameters);
		}
	}
}
