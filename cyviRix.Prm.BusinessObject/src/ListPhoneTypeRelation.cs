using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Object class for imdGraph object ListPhoneType.
	/// </summary>
	/// <remarks>
	/// Auto generated from BusinessObjectRelation.t4 on 2025-07-22 03:04:12
    /// GENERATED CODE.  CHANGES TO THIS FILE WILL BE LOST ON NEXT GENERATION
    /// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPhoneTypeRelation : ObjectRelationBase<ListPhoneType>
	{
		public ListPhoneTypeRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public ListPhoneTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Strongly-typed method for finding items in this relation.
		/// </summary>
		public IEntityObjectList<ListPhoneType> GetReadOnlyList()
		{
			// Returns a copy made read-only, so changes to the relation afterwards do not appear
			// in it.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPhoneType>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Strongly-typed method for finding a sorted list of items in this relation.
		/// </summary>
		public IEntityObjectList<ListPhoneType> GetSortedList(string propName, SortDirection dir)
		{
			// Sorts by one property; the relation itself keeps its own order.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPhoneType>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Strongly-typed method for finding a sorted list of items in this relation.
		/// </summary>
		public IEntityObjectList<ListPhoneType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPhoneType>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Strongly-typed method for finding a sorted list of items in this relation.
		/// </summary>
		public IEntityObjectList<ListPhoneType> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPhoneType>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Strongly-typed method for filtered items in this relation.
		/// </summary>
		public IEntityObjectList<ListPhoneType> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list typed for ListPhoneType; another
			// list type throws InvalidCastException.
			return (IEntityObjectList<ListPhoneType>)base.Find(qualifierFormat, parameters);
		}

	}
}
