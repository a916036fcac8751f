using System.Collections.Generic;
using System.Data;
using System.Collections;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over the generic relation base, so callers of a goal's related collection get
    /// ListCP_Goal lists without casting.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCP_GoalRelation : ObjectRelationBase<ListCP_Goal>
	{
		/// <summary>
		/// Creates a new relation.
		/// </summary>
		/// <param name="eo">The entity to which collection this relation is part of.</param>
		/// <param name="aRelation">The relation name.</param>
		public ListCP_GoalRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{}

		/// <summary>
		/// Creates a new relation.
		/// </summary>
		/// <param name="eo">The entity to which collection this relation is part of.</param>
		/// <param name="aRelation">The relation name.</param>
		public ListCP_GoalRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// Gets the list of objects of this relation that are not deleted and are readonly.
		/// </summary>
		/// <returns>The list of objects.</returns>		
		public IEntityObjectList<ListCP_Goal> GetReadOnlyList()
		{
			// Builds a fresh list from the entity map factory, so the relation's own collection is
			// never handed out and is not affected by the read-only flag.
			IEntityObjectList<ListCP_Goal> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCP_Goal>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Gets the list of objects of this relation and sorted according to the property names and sort direction.
		/// </summary>
		/// <param name="propName">The property to sort.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>The sorted list.</returns>		
		public IEntityObjectList<ListCP_Goal> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting happens on a copy; the relation's own order stays as loaded.
			IEntityObjectList<ListCP_Goal> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCP_Goal>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets the list of objects of this relation and sorted according to the property names and sort direction.
		/// </summary>
		/// <param name="propertyNames">The properties to sort.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>The sorted list.</returns>		
		public IEntityObjectList<ListCP_Goal> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Several property names sort as one compound key in the single direction given.
			IEntityObjectList<ListCP_Goal> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCP_Goal>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		
		/// <summary>
		/// Gets the list of objects of this relation and sorted with the specified comparer.
		/// </summary>
		/// <param name="comparer">The comparer.</param>
		/// <returns>The sorted list of object.</returns>
		public IEntityObjectList<ListCP_Goal> GetSortedList(IComparer comparer)
		{
			// The comparer sees only the entities this relation holds; the order it imposes
			// applies to the copy alone.
			IEntityObjectList<ListCP_Goal> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCP_Goal>();
			CopyToListAndSort(list, comparer);
			return list;																	
		}

        /// <summary>
        /// Uses a qualifier to find within the current object list.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier.</param>
        /// <param name="parameters">The paramaters for qualifier.</param>
        /// <returns>List of found objects.</returns>
        public IEntityObjectList<ListCP_Goal> Find(string qualifierFormat, params object[] parameters)
        {
            // The base search runs only over objects already in this relation, not over the
            // database; the cast relies on the base returning a typed goal list.
            return (IEntityObjectList<ListCP_Goal>)base.Find(qualifierFormat, parameters);
        }
	}
}
