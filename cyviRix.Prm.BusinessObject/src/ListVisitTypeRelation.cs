/*
 * Gives typed access to the related ListVisitType objects held by ObjectRelationBase. Each list
 * method creates an empty typed list through ObjectContext.EntityMapFactory, and the base class
 * copies the related objects into it, either made read-only or sorted by property names or a
 * comparer. A new list is built on every call. Find forwards to the base class and casts with
 * "as", so a mismatched result is null.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListVisitTypeRelation : global::Neo.Framework.ObjectRelationBase<ListVisitType>
	{
		public ListVisitTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListVisitTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ListVisitType> GetReadOnlyList() 
		{
			IEntityObjectList<ListVisitType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVisitType>();
			// The copy fills the new list and makes it read-only, so callers get a list they
			// cannot change.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}		

		public IEntityObjectList<ListVisitType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListVisitType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVisitType>();
			// The sort applies to the copied list, ordered by the named property in the given
			// direction.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListVisitType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListVisitType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVisitType>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListVisitType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListVisitType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVisitType>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<ListVisitType> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListVisitType>;			
		}
	}
}
