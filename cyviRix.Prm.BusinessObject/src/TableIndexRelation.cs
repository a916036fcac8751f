using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region TableIndexRelation

	/// <summary>
	/// ObjectRelation to TableIndex
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TableIndexRelation : ObjectRelationBase<TableIndex>
	{
		/// <summary>
		/// aRelation names the relation on eo whose TableIndex objects this wrapper exposes.
		/// </summary>
		public TableIndexRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public TableIndexRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// This method forces the loading of the query associated with the relation and returns a read-only list
        /// of the reslts.
		/// </summary>
		/// <returns>The list of objects for this relation</returns>
		public IEntityObjectList<TableIndex> GetReadOnlyList()
		{
			// The list comes from the entity map factory so it has the type registered for
			// TableIndex.
			IEntityObjectList<TableIndex> list = ObjectContext.EntityMapFactory.CreateEntityList<TableIndex>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// This method forces the loading of the query associated with the relation and then attempts to sort
		/// the list of objects.
		/// If the build in mechanisms are not sufficiant to
		/// sort the list as you wish, use the sort method that takes a IComparer.
		/// </summary>
		/// <param name="propName">The property to sort by</param>
		/// <param name="dir">The direction to sort the property by</param>
		/// <returns>A sorted list</returns>
		public IEntityObjectList<TableIndex> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<TableIndex> list = ObjectContext.EntityMapFactory.CreateEntityList<TableIndex>();
			// Sorting by a property name relies on built-in comparison of that property's values;
			// use the IComparer overload for any other ordering.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// This method forces the loading of the query associated with the relation and then attempts to sort
		/// the list of objects.
		/// If the build in mechanisms are not sufficiant to
		/// sort the list as you wish, use the sort method that takes a IComparer.
		/// </summary>
		/// <param name="propertyNames">The properties to sort, in the order to sort them, by</param>
		/// <param name="dir">The direction to sort the object</param>
		/// <returns>A sorted list</returns>
		public IEntityObjectList<TableIndex> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<TableIndex> list = ObjectContext.EntityMapFactory.CreateEntityList<TableIndex>();
			// Properties are compared in array order, with later names only breaking ties, and one
			// direction applies to all of them.
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// This method forces the loading of the query associated with the relation and then attempts to sort
		/// the list of objects passed in using the specified comparer to perform the comparison.
		/// </summary>
		/// <param name="comparer">The IComparer that sorts the objects.</param>
		/// <returns>A sorted list</returns>
		public IEntityObjectList<TableIndex> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<TableIndex> list = ObjectContext.EntityMapFactory.CreateEntityList<TableIndex>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Use this method to search an object's cached list.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string is like the first argument to string.Format</param>
		/// <param name="parameters">The parameters is like the second argument(ParamArray) to string.Format</param>
		/// <returns>An EntityObjectList&lt;TableIndex></returns>
		new public IEntityObjectList<TableIndex> Find(string qualifierFormat, params object[] parameters)
		{
			// This creates the correct return type, because Find returns an IEntityObjectList instead of an IEntityObjectList<TableIndex>
			return (IEntityObjectList<TableIndex>)base.Find(qualifierFormat, parameters);
		}
	}

	#endregion //TableIndexRelation

}
