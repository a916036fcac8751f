/*
 * Typed view over one relation of an entity whose members are ListScrubItem objects. Each getter
 * fills a new list created by the context's EntityMapFactory and returns that list instead of the
 * relation itself.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListScrubItemRelation : ObjectRelationBase<ListScrubItem>
	{
		public ListScrubItemRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{ }

		public ListScrubItemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

		/// <summary>
		/// The returned list is made read-only once the members have been copied into it.
		/// </summary>
		public IEntityObjectList<ListScrubItem> GetReadOnlyList()
		{
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ListScrubItem>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}

		/// <summary>
		/// The three sorting overloads differ only in how the order is given: one property name, an
		/// array of names, or an IComparer.
		/// </summary>
		public IEntityObjectList<ListScrubItem> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListScrubItem> l = ObjectContext.EntityMapFactory.CreateEntityList<ListScrubItem>();
			CopyToListAndSort(l, propName, dir); 
			return l; 
		}

		public IEntityObjectList<ListScrubItem> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListScrubItem> l = ObjectContext.EntityMapFactory.CreateEntityList<ListScrubItem>();
			CopyToListAndSort(l, propertyNames, dir); 
			return l; 
		}

		public IEntityObjectList<ListScrubItem> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListScrubItem> l = ObjectContext.EntityMapFactory.CreateEntityList<ListScrubItem>(); 
			CopyToListAndSort(l, comparer); 
			return l; 
		}

		/// <summary>
		/// The base result is cast to the typed list interface, so a different list type from the
		/// base would throw InvalidCastException.
		/// </summary>
		public IEntityObjectList<ListScrubItem> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListScrubItem>)base.Find(qualifierFormat, parameters);
		}
	}
}
