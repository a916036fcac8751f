using System;
using System.Collections;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A typed relation collection of ListOptionType. Each list method returns a new list, so the
	/// relation itself is not reordered.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListOptionTypeRelation : ObjectRelationBase<ListOptionType>
	{
		public ListOptionTypeRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		// Custom constructors with update and delete rules
		public ListOptionTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Get list of ListOptionType items that are read only.
		/// </summary>
		/// <returns>Return list of ReadOnly(true) ListOptionType items.</returns>
		public IEntityObjectList<ListOptionType> GetReadOnlyList()
		{
			// The list is built by the factory so that it gets the framework's list type, then
			// filled with a copy.
			IEntityObjectList<ListOptionType> rolist = ObjectContext.EntityMapFactory.CreateEntityList<ListOptionType>() as IEntityObjectList<ListOptionType>;
			CopyToListAndMakeReadOnly(rolist);
			return rolist;
		}
		
		/// <summary>
		/// Get list of ListOptionType items that are sorted in given sort direction for given property name.
		/// </summary>
		/// <param name="propName">Name of property to be sorted on.</param>
		/// <param name="dir">SortDirection of ascending or descending used. </param>
		/// <returns>Return sorted list of ListOptionType items.</returns>
		public IEntityObjectList<ListOptionType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListOptionType> olist = ObjectContext.EntityMapFactory.CreateEntityList<ListOptionType>() as IEntityObjectList<ListOptionType>;
			CopyToListAndSort(olist, propName, dir);
			return olist;
		}

		/// <summary>
		/// Get list of ListOptionType items that are sorted in given sort direction for given property names.
		/// </summary>
		/// <param name="propertyNames">Array of names of properties to be sorted on.</param>
		/// <param name="dir">SortDirection of ascending or descending used. </param>
		/// <returns>Return sorted list of ListOptionType items.</returns>
		public IEntityObjectList<ListOptionType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListOptionType> olist = ObjectContext.EntityMapFactory.CreateEntityList<ListOptionType>() as IEntityObjectList<ListOptionType>;
			CopyToListAndSort(olist, propertyNames, dir);
			return olist;
		}

		/// <summary>
		/// Get list of ListOptionType items that are sorted in given sort direction.
		/// </summary>
		/// <param name="comparer">Comparer used for sorting.</param>
		/// <returns>Return sorted list of ListOptionType items.</returns>
		public IEntityObjectList<ListOptionType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListOptionType> olist = ObjectContext.EntityMapFactory.CreateEntityList<ListOptionType>() as IEntityObjectList<ListOptionType>;
			CopyToListAndSort(olist, comparer);
			return olist;
		}

		/// <summary>
		/// Search the list of ListOptionType items.
		/// Search qualifier in the form of EmrTable.ColumnName EQ &lt;0&gt;.
		/// Only support AND and EQ in qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters to keep the item which qualifier want.</param>
		/// <returns>Return the ListOptionType list if the qualifier has been satisfied or return empty list if qualifier not satisfied.</returns>
		public new IEntityObjectList<ListOptionType> Find(string qualifierFormat, params object[] parameters)
		{
			// Narrows the base result to the typed list. The cast expects that base.Find returns a
			// list of ListOptionType.
			return (IEntityObjectList<ListOptionType>)base.Find(qualifierFormat, parameters);
		}
	}
}
