using System;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class for Handling RelProviderSupervisor Relations.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelProviderSupervisorRelation : ObjectRelationBase<RelProviderSupervisor>
    {
        /// <summary>
        /// Create a new RelProviderSupervisorRelation class.
        /// </summary>
        /// <param name="eo">The parent object that is the base of the relation</param>
        /// <param name="aRelation">The name of the relationship</param>
        /// <remarks>
        /// aRelation must match the static string defined in the RelProviderSupervisorMap class.
        /// </remarks>
        public RelProviderSupervisorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {}

        /// <summary>
        /// Create a new RelProviderSupervisorRelation class.
        /// </summary>
        /// <param name="eo">The parent object that is the base of the relation</param>
        /// <param name="aRelation">The name of the relationship</param>
        /// <param name="updateRule">Update rule for related Entity Objects</param>
        /// <param name="deleteRule">Delete rule for related Entity Objects</param>
        /// <remarks>
        /// aRelation must match the static string defined in the RelProviderSupervisorMap class.
        /// </remarks>
        public RelProviderSupervisorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {}

        /// <summary>
        /// Returns a read-only list of all of the RelProviderSupervisor Entity Objects 
        /// in this relation.  This list cannot be modified.
        /// </summary>
        /// <returns>A read-only list of all of the related Entity Objects</returns>
        public IEntityObjectList<RelProviderSupervisor> GetReadOnlyList()
        {
            // Builds the result list through the context's map factory, so the list type matches
            // what the map declares.
            IEntityObjectList<RelProviderSupervisor> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderSupervisor>();
            // The copy is made read-only; changes to the relation afterwards are not reflected in
            // this list.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns a list of sorted RelProviderSupervisor Entity Objects in this relation.
        /// </summary>
        /// <param name="propName">The name of the property to sort on.  The convention
        /// is to use the constants in the RelProviderSupervisorMap class to ensure it
        /// is a valid property name.
        /// </param>
        /// <param name="dir">Ascending or Descending Order</param>
        /// <returns>Sorted list of objects</returns>
        public IEntityObjectList<RelProviderSupervisor> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelProviderSupervisor> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderSupervisor>();
            // propName should be a RelProviderSupervisorMap constant; an unknown name is left to
            // the base class to handle.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a list of sorted RelProviderSupervisor Entity Objects in this relation based on
        /// the sort criteria specified
        /// </summary>
        /// <param name="propertyNames">The names of the properties to sort by.  The convention
        /// is to use the constants in the RelProviderSupervisorMap class to ensure they
        /// are valid property names.</param>
        /// <param name="dir">The direction in which to sort in</param>
        /// <returns>Sorted list of objects</returns>
        public IEntityObjectList<RelProviderSupervisor> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelProviderSupervisor> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderSupervisor>();
            // Properties are applied in array order; the first name is the primary sort key and
            // later names break ties.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Gets a list of sorted RelProviderSupervisor Entity Objects in this relation
        /// </summary>
        /// <param name="comparer">The object to compare items</param>
        /// <returns>Sorted list of objects</returns>
        public IEntityObjectList<RelProviderSupervisor> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelProviderSupervisor> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderSupervisor>();
            // The comparer receives RelProviderSupervisor objects as untyped items.
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Returns a list of RelProviderSupervisor objects found in this relation using the search criteria specificed.
        /// </summary>
        /// <param name="qualifierFormat">A string specifying how the following parameter list should be formatted.<para> See COMBINESTRINGOPERATOR in the Neo concepts for full format</para></param>
        /// <param name="parameters">String.Format compatible list of values to use in the Qualifier</param>
        /// <returns>List of RelProviderSupervisor Entity Objects that match the given criteria</returns>
        public IEntityObjectList<RelProviderSupervisor> Find(string qualifierFormat, params object[] parameters)
        {
            // The search is limited to the links held by this relation, not the whole table.
            return (IEntityObjectList<RelProviderSupervisor>)base.Find(qualifierFormat, parameters);
        }
}
}
