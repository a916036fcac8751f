using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Auto-generated from table RelFindTableMFU
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFindTableMFURelation : ObjectRelationBase<RelFindTableMFU>
	{
		/// <summary>
		/// Construct new relationship object.
		/// </summary>
		/// <param name="eo">EntityObject from which relationship will be acquired.</param>
		/// <param name="aRelation">Name of relationship.</param>
		public RelFindTableMFURelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		
		/// <summary>
		/// Construct new relationship object.
		/// </summary>
		/// <param name="eo">EntityObject from which relationship will be acquired.</param>
		/// <param name="aRelation">Name of relationship.</param>
		/// <param name="updateRule">Update rule for relationship.</param>
		/// <param name="deleteRule">Delete rule for relationship.</param>
		public RelFindTableMFURelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// Get a read-only list of the relationship.
		/// </summary>
		public IEntityObjectList<RelFindTableMFU> GetReadOnlyList()
		{
			// Each call builds a fresh list copy, so later changes to the relation do not alter a
			// list already returned.
			IEntityObjectList<RelFindTableMFU> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMFU>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Get a property sorted list of the relationship.
		/// </summary>
		/// <param name="propName">Name of property on which to sort.</param>
		/// <param name="dir">Sort direction, ascending, or descending.</param>
		public IEntityObjectList<RelFindTableMFU> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting works on a copy; the relation's own order is left as is.
			IEntityObjectList<RelFindTableMFU> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMFU>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Get a property sorted list of the relationship sorted by multiple properties.
		/// </summary>
		/// <param name="propertyNames">Names of properties on which to sort.</param>
		/// <param name="dir">Sort direction, ascending, or descending.</param>
		public IEntityObjectList<RelFindTableMFU> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// All named properties are sorted in the same direction.
			IEntityObjectList<RelFindTableMFU> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMFU>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Get a custom property sorted list of the relationship with IComparer.
		/// </summary>
		/// <param name="comparer">System.Collections.IComparer instance used to compare objects.</param>
		public IEntityObjectList<RelFindTableMFU> GetSortedList(IComparer comparer)
		{
			// The comparer receives the entity objects themselves.
			IEntityObjectList<RelFindTableMFU> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMFU>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find objects in this collection that match the given qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format string.</param>
		/// <param name="parameters">Parameters to insert into format string.</param>
		public IEntityObjectList<RelFindTableMFU> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list typed to RelFindTableMFU.
			return (IEntityObjectList<RelFindTableMFU>)base.Find(qualifierFormat, parameters);
		}
	}
}
