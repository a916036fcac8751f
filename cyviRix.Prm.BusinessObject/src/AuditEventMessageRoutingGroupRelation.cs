using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A class used to represent an object relation of a set of type AuditEventMessageRoutingGroup.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AuditEventMessageRoutingGroupRelation : ObjectRelationBase<AuditEventMessageRoutingGroup>
	{
		/// <summary>
		/// Constructor for object relation of type one-to-many/zero-to-many
		/// </summary>
		/// <param name="eo">The parent object to this relationship.</param>
		/// <param name="aRelation">The name of the relationship.</param>
		public AuditEventMessageRoutingGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		/// <summary>
		/// Constructor for object relation of type one-to-zero/zero-to-one
		/// </summary>
		/// <param name="eo">The parent object to this relationship.</param>
		/// <param name="aRelation">The name of the relationship.</param>
		/// <param name="updateRule">The update constraint.</param>
		/// <param name="deleteRule">The delete constraint.</param>
		public AuditEventMessageRoutingGroupRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Method to return a list containing all objects of type <see cref="AuditEventMessageRoutingGroup" >AuditEventMessageRoutingGroup</see> that are read-only
        /// from the current relationship.
		/// </summary>
		/// <returns>The new list</returns>
		public new IEntityObjectList<AuditEventMessageRoutingGroup> GetReadOnlyList()
		{
			// Each call builds a new list from the entity map factory. Changes to the copy do not
			// alter the relation.
			IEntityObjectList<AuditEventMessageRoutingGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<AuditEventMessageRoutingGroup>() as IEntityObjectList<AuditEventMessageRoutingGroup>;
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
        /// Method to return a sorted list of objects of type <see cref="AuditEventMessageRoutingGroup" >AuditEventMessageRoutingGroup</see> that
		/// are contained in the current relationship.  The list will be sorted in the order specified by the 'sort'
		/// parameter
        /// </summary>
        /// <param name="propName">Name of the property by which the list should be sorted.</param>
		/// <param name="dir">Direction of the sort.</param>
        /// <returns>The sorted list</returns>
		public new IEntityObjectList<AuditEventMessageRoutingGroup> GetSortedList(string propName, SortDirection dir)
		{
			// The sort is applied to a fresh copy, so the relation keeps its own order.
			IEntityObjectList<AuditEventMessageRoutingGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<AuditEventMessageRoutingGroup>() as IEntityObjectList<AuditEventMessageRoutingGroup>;
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Method to return a sorted list of type <see cref="AuditEventMessageRoutingGroup" >AuditEventMessageRoutingGroup</see> .
		/// The list will be sorted in the order specified by the 'sort'
        /// parameter. The sorting will be done in-memory.
		/// </summary>
		/// <param name="propertyNames">The array of property names to be used for sorting.</param>
        /// <param name="dir">Direction of the sort.</param>
		/// <returns>The sorted list</returns>
		public new IEntityObjectList<AuditEventMessageRoutingGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// This sorts in memory by the given property names in order, all in the one direction.
			IEntityObjectList<AuditEventMessageRoutingGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<AuditEventMessageRoutingGroup>() as IEntityObjectList<AuditEventMessageRoutingGroup>;
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Method to return a list type AuditEventMessageRoutingGroup.The list will be sorted in the order specified 
		/// by the comparer parameter. The sorting will be done in-memory. 
		/// </summary>
		/// <param name="comparer">comparer instance for comparing two objects.</param>
		/// <returns>The sorted list</returns>
		public new IEntityObjectList<AuditEventMessageRoutingGroup> GetSortedList(System.Collections.IComparer comparer)
		{
			// The comparer receives the entity objects themselves.
			IEntityObjectList<AuditEventMessageRoutingGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<AuditEventMessageRoutingGroup>() as IEntityObjectList<AuditEventMessageRoutingGroup>;
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Finds a set of objects related to this object using the named filter.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string.</param>
		/// <param name="parameters">The qualifier parameters.</param>
		/// <returns>A set of objects related to the current object based on the relation.</returns>
		public new IEntityObjectList<AuditEventMessageRoutingGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The "as" cast yields null if the base result is not a list of this entity type.
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<AuditEventMessageRoutingGroup>;
		}
	}
}
