using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over the parent-to-children relation for HL7IdMap, such as a partner's
	/// mappings.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7IdMapRelation : ObjectRelationBase<HL7IdMap>
	{
		///<summary>
		/// Public constructor, takes the IEntityObject to use as parent/source, and the name of the relation
		///</summary>
		///<param name="eo">IEntityObject to use as the parent object in the relation.</param>
		///<param name="aRelation">Name of the relation from the parent object to make to this object.</param>
		public HL7IdMapRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) { }		
		///<summary>
		/// Public constructor, takes the IEntityObject to use as parent/source, and the name of the relation
		///</summary>
		///<param name="eo">IEntityObject to use as the parent object in the relation.</param>
		///<param name="aRelation">Name of the relation from the parent object to make to this object.</param>
		///<param name="updateRule">Cascading rule for updates of the parent object to this object.</param>
		///<param name="deleteRule">Cascading rule for deletes of the parent object to this object.</param>
		public HL7IdMapRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) { }		
		
		///<summary>
		/// Returns the children as a ReadOnlyCollection
		/// </summary>
		/// <returns>ReadOnlyCollection of HL7IdMap objects</returns>
		public IEntityObjectList<HL7IdMap> GetReadOnlyList()
		{
			// Each call builds a new list, so later changes to the relation are not reflected in
			// the returned copy.
			IEntityObjectList<HL7IdMap> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7IdMap>();
			CopyToListAndMakeReadOnly(list);
			return list;			
		}
		
		///<summary>
		/// Returns a sorted collection of all the child entity objects
		///</summary>
		///<param name="propName">The property to sort by</param>
		///<param name="dir">Ascending or Descending</param>
		///<returns>Sorted List of objects</returns>
		public IEntityObjectList<HL7IdMap> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<HL7IdMap> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7IdMap>();
			// propName must be a property the entity resolves by name, as in GetProperty.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		///<summary>
		/// Returns a sorted collection of all the child entity objects
		/// </summary>
		/// <param name="propertyNames">array of property names to sort by, in order</param>
		/// <param name="dir">Ascending or Descending</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<HL7IdMap> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<HL7IdMap> list= ObjectContext.EntityMapFactory.CreateEntityList<HL7IdMap>();
			// Sorts by the first name, then uses later names to break ties, all in the same
			// direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		///<summary>
		/// Returns a sorted collection of all the child entity objects
		/// </summary>
		/// <param name="comparer">An IComparer instance how the list should be sorted.</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<HL7IdMap> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<HL7IdMap> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7IdMap>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the untyped base Find. The cast assumes the base returns a list of HL7IdMap.
		/// </summary>
		public new IEntityObjectList<HL7IdMap> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<HL7IdMap>)base.Find(qualifierFormat, parameters);			
		}

	}
}
