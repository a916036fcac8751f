namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Neo.Framework;
	using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
	/// <summary>
	/// Represents the strongly typed object collection class for the RelObservationItemLaboratory business object
	/// </summary>
	/// <remarks>
	/// Use this method instead of GetRelatedObjects in EntityObject. This method returns a strongly typed version of the EntityObjectList
	/// </remarks>

	[ExcludeFromCodeCoverage]
	public class RelObservationItemLaboratoryRelation: ObjectRelationBase<RelObservationItemLaboratory>
 	{
		/// <summary>
		/// The relation name must be one the owning entity registered with AddRelation.
		/// </summary>
		public RelObservationItemLaboratoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
    	/// <summary>
    	/// The update and delete rules are passed to the base class, which controls how changes
    	/// cascade through this relation.
    	/// </summary>
    	public RelObservationItemLaboratoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Returns a strongly typed, readonly version of EntityObjectList. The objects are copied from the EntityObjectList that results when calling GetRelatedObjects()
		/// </summary>
		/// <returns>EntityObjectList</returns>
		public IEntityObjectList<RelObservationItemLaboratory> GetReadOnlyList()
		{
			// Each call creates a new list, so changes to it do not affect the relation's own
			// object list.
			var list=ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemLaboratory>();
			// The list is made read-only after copying; callers cannot add to or remove from it.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a strongly typed, sorted version of RelObservationItemLaboratoryList. The BusinessObjects are copied from the EntityObjectList that results when calling GetRelatedObjects()
		/// </summary>
		/// <returns>RelObservationItemLaboratoryList</returns>
		public IEntityObjectList<RelObservationItemLaboratory> GetSortedList(string propName,SortDirection dir)
		{
			var list=ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemLaboratory>();
			// propName must name a property that the sort can read.
			CopyToListAndSort(list,propName,dir);
			return list;
		}

		/// <summary>
		/// Returns a strongly typed, sorted version of RelObservationItemLaboratoryList based on passed in propertyNames. The BusinessObjects are copied from the EntityObjectList that results when calling GetRelatedObjects()
		/// </summary>
		/// <returns>RelObservationItemLaboratoryList</returns>
		public IEntityObjectList<RelObservationItemLaboratory> GetSortedList(string[] propertyNames,SortDirection dir)
		{
			var list=ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemLaboratory>();
			// Sorts by the properties in the order given, all in one direction.
			CopyToListAndSort(list,propertyNames,dir);
			return list;
		}

		/// <summary>
		/// Returns a strongly typed, sorted version of RelObservationItemLaboratoryList. The IComparer is passed into the EntityList.Sort method
		/// </summary>
		/// <returns>RelObservationItemLaboratoryList</returns>
		public IEntityObjectList<RelObservationItemLaboratory> GetSortedList(IComparer comparer)
		{
			var list=ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemLaboratory>();
			// The comparer is given the objects of this type.
			CopyToListAndSort(list,comparer);
			return list;
		}
		/// <summary>
		/// Returns only related records that match the qualifier; placeholders in the format string
		/// are filled from parameters.
		/// </summary>
		public IEntityObjectList<RelObservationItemLaboratory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelObservationItemLaboratory>) base.Find(qualifierFormat, parameters);
		}
	}
}
