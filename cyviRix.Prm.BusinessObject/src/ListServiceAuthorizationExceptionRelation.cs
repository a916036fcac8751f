/*
 * Exposes a typed view of the ListServiceAuthorizationException objects related to one owning
 * entity. The GetReadOnlyList and GetSortedList methods each create a new empty list from the
 * context's EntityMapFactory, and a base helper copies the related objects into it, either making
 * it read-only or sorting it. Find forwards a qualifier format to the base class and casts the
 * result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
	[ExcludeFromCodeCoverage]
    public class ListServiceAuthorizationExceptionRelation : ObjectRelationBase<ListServiceAuthorizationException>
	{
		public ListServiceAuthorizationExceptionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// The update and delete rules are passed to the base along with the owning object and
		/// relation name.
		/// </summary>
		public ListServiceAuthorizationExceptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// A fresh list is built on each call, and a copy is made read-only, not the relation
		/// itself.
		/// </summary>
		public IEntityObjectList<ListServiceAuthorizationException> GetReadOnlyList()
		{
			var res = ObjectContext.EntityMapFactory.CreateEntityList<ListServiceAuthorizationException>();
			CopyToListAndMakeReadOnly(res);
			return res;
		}
		
		/// <summary>
		/// Sorts a copy by one property name in the given direction; the relation's own order is
		/// not changed.
		/// </summary>
		public IEntityObjectList<ListServiceAuthorizationException> GetSortedList(string propName, SortDirection dir)
		{
			var res = ObjectContext.EntityMapFactory.CreateEntityList<ListServiceAuthorizationException>();
			CopyToListAndSort(res, propName, dir);
			return res;
		}
		
		public IEntityObjectList<ListServiceAuthorizationException> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var res = ObjectContext.EntityMapFactory.CreateEntityList<ListServiceAuthorizationException>();
			CopyToListAndSort(res, propertyNames, dir);
			return res;
		}

		/// <summary>
		/// Sorting uses the supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<ListServiceAuthorizationException> GetSortedList(System.Collections.IComparer comparer)
		{
			var res = ObjectContext.EntityMapFactory.CreateEntityList<ListServiceAuthorizationException>();
			CopyToListAndSort(res, comparer);
			return res;
		}		

		 /// <summary>
		 /// Casts the base result to the typed list.
		 /// </summary>
		 public IEntityObjectList<ListServiceAuthorizationException> Find(string qualifierFormat, params object[] parameters)
		 {
		 	return (IEntityObjectList<ListServiceAuthorizationException>)base.Find(qualifierFormat, parameters);
		 }
	}
}
