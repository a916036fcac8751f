using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The entity object relation class defines the set of entity objects relating by a given column to a single ListIcPollingProcessor entity object. Clients may
	/// retrieve a list of all objects or a list of some objects meeting given search criteria depending on how the relation is defined.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListIcPollingProcessorRelation : ObjectRelationBase<ListIcPollingProcessor>
	{
		/// <summary>
		/// Creates a new entity object relation class.
		/// </summary>
		public ListIcPollingProcessorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Creates a new entity object relation class.
		/// </summary>
		public ListIcPollingProcessorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a read only list of all ListIcPollingProcessor objects to which the current entity object relates.
		/// </summary>
		public IEntityObjectList<ListIcPollingProcessor> GetReadOnlyList() 
		{
			// Each call builds a new list; the relation itself is not made read-only, only this
			// copy.
			IEntityObjectList<ListIcPollingProcessor> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIcPollingProcessor>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a new list of the ListIcPollingProcessor objects to which the current entity object relates, sorted on a given property and direction.
		/// </summary>
		public IEntityObjectList<ListIcPollingProcessor> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<ListIcPollingProcessor> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIcPollingProcessor>();
			// Sorting works on a copy, so the relation's own order is left unchanged.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a new list of the ListIcPollingProcessor objects to which the current entity object relates, sorted on given properties.
		/// </summary>
		public IEntityObjectList<ListIcPollingProcessor> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListIcPollingProcessor> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIcPollingProcessor>();
			// With several property names, all use the one direction given.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a new list of the ListIcPollingProcessor objects to which the current entity object relates, sorted with the given comparer.
		/// </summary>
		public IEntityObjectList<ListIcPollingProcessor> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListIcPollingProcessor> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIcPollingProcessor>();
			// The comparer is non-generic, so it receives the entity objects as object.
			CopyToListAndSort(list, comparer);
			return list;
		}

        /// <summary>
        /// Returns a list of objects to which the current entity object relates which match the given search criteria.
        /// </summary>
        public IEntityObjectList<ListIcPollingProcessor> Find(string qualifierFormat, params object[] parameters)
        {
            // The search is limited to objects in this relation, not the whole table.
            return (IEntityObjectList<ListIcPollingProcessor>)base.Find(qualifierFormat, parameters);
        }
	}
}
