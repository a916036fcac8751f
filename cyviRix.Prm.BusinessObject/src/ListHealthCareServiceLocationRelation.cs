/*
 * Provides a typed view of a relation from a parent entity to its ListHealthCareServiceLocation
 * objects, built on ObjectRelationBase. Each list method gets a new, empty typed list from the
 * EntityMapFactory and has the base fill it. The list is either made read-only or sorted by one
 * property, several properties or a comparer, so repeated calls never share a list. Find filters
 * with a qualifier format string and casts the base result to the typed list.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Framework = Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListHealthCareServiceLocationRelation : Neo.Framework.ObjectRelationBase<ListHealthCareServiceLocation>
	{
		public ListHealthCareServiceLocationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// This form takes the update and delete rules explicitly and passes them to the base,
		/// while the two-argument form leaves them to the base class.
		/// </summary>
		public ListHealthCareServiceLocationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ListHealthCareServiceLocation> GetReadOnlyList()
		{
			// A new list is created on every call, so callers never share one.
			IEntityObjectList<ListHealthCareServiceLocation> roList = ObjectContext.EntityMapFactory.CreateEntityList<ListHealthCareServiceLocation>();
			this.CopyToListAndMakeReadOnly(roList);
			return roList;
		}

		public IEntityObjectList<ListHealthCareServiceLocation> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListHealthCareServiceLocation> sortList = ObjectContext.EntityMapFactory.CreateEntityList<ListHealthCareServiceLocation>();
			this.CopyToListAndSort(sortList, propName, dir);
			return sortList;
		}

		public IEntityObjectList<ListHealthCareServiceLocation> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListHealthCareServiceLocation> sortList = ObjectContext.EntityMapFactory.CreateEntityList<ListHealthCareServiceLocation>();
			this.CopyToListAndSort(sortList, propertyNames, dir);
			return sortList;
		}

		public IEntityObjectList<ListHealthCareServiceLocation> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListHealthCareServiceLocation> sortList = ObjectContext.EntityMapFactory.CreateEntityList<ListHealthCareServiceLocation>();
			this.CopyToListAndSort(sortList, comparer);
			return sortList;
		}

		public IEntityObjectList<ListHealthCareServiceLocation> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base returns a list of a different type.
			return (IEntityObjectList<ListHealthCareServiceLocation>)base.Find(qualifierFormat, parameters);
		}
	}
}
