using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// The query relation class that helps you navigating and querying to related objects.  
	/// </summary>    
	[ExcludeFromCodeCoverage]
    public class FDB_DispensableRelation : ObjectRelationBase<FDB_Dispensable>
	{
		/// <summary>
		/// Constructor that takes an EntityObject and a relation name
		/// </summary>
		public FDB_DispensableRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		{ }

		/// <summary>
		/// Constructor that takes an EntityObject, a relation name, update rule and delete rule
		/// </summary>
		public FDB_DispensableRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

        /// <summary>
		/// Gets the read only collection of the related entities
		/// </summary>
		public IEntityObjectList<FDB_Dispensable> GetReadOnlyList()
		{
			// The list comes from the entity map factory so it is the typed list the context
			// expects; the relation's items are then copied into it and it is made read-only, so
			// callers get a snapshot they cannot edit.
			IEntityObjectList<FDB_Dispensable> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Dispensable>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Gets the sorted list according to the property and sort direction
		/// </summary>
		public IEntityObjectList<FDB_Dispensable> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting happens on a fresh copy, so the relation's own order is left as it is; each
			// call builds a new list.
			IEntityObjectList<FDB_Dispensable> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Dispensable>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets the sorted list according to the property names and sort direction
		/// </summary>
		public IEntityObjectList<FDB_Dispensable> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Same as the single-property sort, but several property names are passed in, all
			// sorted in the one direction.
			IEntityObjectList<FDB_Dispensable> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Dispensable>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets the sorted list according to the comparer
		/// </summary>
		public IEntityObjectList<FDB_Dispensable> GetSortedList(IComparer comparer)
		{
			// The comparer decides the order here; it gets FDB_Dispensable objects, as the list
			// only holds that type.
			IEntityObjectList<FDB_Dispensable> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Dispensable>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Gets the list according to the filter format and filter parameters
		/// </summary>
		public new IEntityObjectList<FDB_Dispensable> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns a general list; the cast relies on it holding only
			// FDB_Dispensable items for this relation.
			return (IEntityObjectList<FDB_Dispensable>)base.Find(qualifierFormat, parameters);
		}
    }
}
