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
    public class FDB_DoseFormRelation : ObjectRelationBase<FDB_DoseForm>
	{
		/// <summary>
		/// Constructor that takes an EntityObject and a relation name
		/// </summary>
		public FDB_DoseFormRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		{ }

		/// <summary>
		/// Constructor that takes an EntityObject, a relation name, update rule and delete rule
		/// </summary>
		public FDB_DoseFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

        /// <summary>
		/// Gets the read only collection of the related entities
		/// </summary>
		public IEntityObjectList<FDB_DoseForm> GetReadOnlyList()
		{
			// A new typed list is filled with the related FDB_DoseForm items and made read-only,
			// so changes through it do not reach the relation.
			IEntityObjectList<FDB_DoseForm> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_DoseForm>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Gets the sorted list according to the property and sort direction
		/// </summary>
		public IEntityObjectList<FDB_DoseForm> GetSortedList(string propName, SortDirection dir)
		{
			// The sort is done on a copy, so the relation's order stays unchanged; each call
			// returns a new list.
			IEntityObjectList<FDB_DoseForm> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_DoseForm>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets the sorted list according to the property names and sort direction
		/// </summary>
		public IEntityObjectList<FDB_DoseForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Several property names are passed in and all are sorted in the same direction.
			IEntityObjectList<FDB_DoseForm> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_DoseForm>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets the sorted list according to the comparer
		/// </summary>
		public IEntityObjectList<FDB_DoseForm> GetSortedList(IComparer comparer)
		{
			// The comparer gets FDB_DoseForm items, since only those are copied into the list.
			IEntityObjectList<FDB_DoseForm> list = ObjectContext.EntityMapFactory.CreateEntityList<FDB_DoseForm>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Gets the list according to the filter format and filter parameters
		/// </summary>
		public new IEntityObjectList<FDB_DoseForm> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning only FDB_DoseForm objects for this
			// relation.
			return (IEntityObjectList<FDB_DoseForm>)base.Find(qualifierFormat, parameters);
		}
    }
}
