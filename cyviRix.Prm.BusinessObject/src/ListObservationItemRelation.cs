/*
 * Wraps a named relation from one entity object to its ListObservationItem items and hands out
 * typed lists built from it. Each getter asks the context's EntityMapFactory for a new empty typed
 * list, lets a base helper fill it, and returns that list. Find forwards to the base's
 * format-string search.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListObservationItemRelation : ObjectRelationBase<ListObservationItem>
	{
		public ListObservationItemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// This overload also passes update and delete Rule values to the base for this relation.
		/// </summary>
		public ListObservationItemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<ListObservationItem> GetReadOnlyList()
		{
            
			IEntityObjectList<ListObservationItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationItem>();
			// The base helper fills the new list; the list is returned only after that call
			// completes.
			CopyToListAndMakeReadOnly(list);
			return (IEntityObjectList<ListObservationItem>) list;
        }
		public IEntityObjectList<ListObservationItem> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListObservationItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationItem>();
			CopyToListAndSort(list, propName, dir);
			return (IEntityObjectList<ListObservationItem>) list;
		}
		public IEntityObjectList<ListObservationItem> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListObservationItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationItem>();
			CopyToListAndSort(list, propertyNames, dir);
			return (IEntityObjectList<ListObservationItem>) list;
		}
		/// <summary>
		/// With this overload, the supplied non-generic IComparer decides the whole ordering.
		/// </summary>
		public IEntityObjectList<ListObservationItem> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListObservationItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationItem>();
			CopyToListAndSort(list, comparer);
			return (IEntityObjectList<ListObservationItem>) list;
		}
		public IEntityObjectList<ListObservationItem> Find(string qualifierFormat, params object[] parameters)
		{
			
		    // This delegates to the base's format-string Find and casts the result to the typed
		    // list.
		    return (IEntityObjectList<ListObservationItem>)base.Find(qualifierFormat, parameters);

		}
	}
}
