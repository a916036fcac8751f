/*
 * Typed view of a relation whose members are ListScantronPublishedForm entities. Each list method
 * asks the EntityMapFactory for a new empty typed list, then has the base class copy the related
 * objects into it. Depending on the method, the base then makes that list read-only or sorts it by
 * property names or a comparer. Find only casts the base result to the typed list interface.
 */
using log4net;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 0219
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ListScantronPublishedFormRelation : ObjectRelationBase<ListScantronPublishedForm> {
	
		/// <summary>
		/// Both constructors pass the owning entity and relation name to the base; the second also
		/// passes update and delete rules.
		/// </summary>
		public ListScantronPublishedFormRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }	

		public ListScantronPublishedFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }	
		
		/// <summary>
		/// Each call builds a new list, so changes to the relation afterwards do not alter a list
		/// already returned.
		/// </summary>
		public new IEntityObjectList<ListScantronPublishedForm> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronPublishedForm>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts a fresh copy by one property in the given direction; the relation itself is not
		/// reordered.
		/// </summary>
		public new IEntityObjectList<ListScantronPublishedForm> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronPublishedForm>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-property overload, with several property names passed to the base
		/// sort.
		/// </summary>
		public new IEntityObjectList<ListScantronPublishedForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronPublishedForm>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied comparer instead of property names.
		/// </summary>
		public new IEntityObjectList<ListScantronPublishedForm> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronPublishedForm>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Passes the format and parameters to the base Find and casts its result to the typed list
		/// interface.
		/// </summary>
		public new IEntityObjectList<ListScantronPublishedForm> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListScantronPublishedForm> )base.Find(qualifierFormat, parameters);
		}
}
}
#pragma warning restore 0219
#pragma warning restore 1591
