using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class has been programmatically generated. Do not modify this file directly.
    /// Instead extend by modifying RelProcedureLaboratoryOrder.cs.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class RelProcedureLaboratoryOrderRelation : ObjectRelationBase<RelProcedureLaboratoryOrder>
    {
        /// <summary>
        /// Construct a relation based on an entity object and a relation key.
        /// The object context from the entity object is used for retrieving the related objects.
        /// </summary>
        /// <param name="eo"></param>
        /// <param name="aRelation"></param>
        public RelProcedureLaboratoryOrderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
            //No pre initialisation logic needed
        }

        /// <summary>
        /// Construct a relation based on an entity object, a relation key, update rule and delete rule.
        /// The object context from the entity object is used for retrieving the related objects.
        /// </summary>
        /// <param name="eo"></param>
        /// <param name="aRelation"></param>
        public RelProcedureLaboratoryOrderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
            //No pre initialisation logic needed
        }

        /// <summary>
        /// Gets a read-only list.
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<RelProcedureLaboratoryOrder> GetReadOnlyList()
        {
            // The list is created by the map factory so its type matches the entity. The copy is
            // read-only, and the relation itself is not changed.
            IEntityObjectList<RelProcedureLaboratoryOrder> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureLaboratoryOrder>();
            CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }

        /// <summary>
        /// Gets a sorted list.
        /// </summary>
        /// <param name="propName">a string containing the name of the property of the comparer.</param>
        /// <param name="dir">an enum representing the direction to sort against, ascending or descending.</param>
        /// <returns></returns>
        public IEntityObjectList<RelProcedureLaboratoryOrder> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelProcedureLaboratoryOrder> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureLaboratoryOrder>();
            // Sorting is done on a copy, so the relation keeps its own order.
            CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }

        /// <summary>
        /// Gets a sorted list.
        /// </summary>
        /// <param name="propertyNames">a string array containing the names of the property of the comparer.</param>
        /// <param name="dir">an enum representing the direction to sort against, ascending or descending.</param>
        /// <returns></returns>
        public IEntityObjectList<RelProcedureLaboratoryOrder> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelProcedureLaboratoryOrder> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureLaboratoryOrder>();
            // Each name in propertyNames is used for ordering, with one direction for all of them.
            CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }

		/// <summary>
        /// Gets a sorted list.
        /// </summary>
        /// <param name="comparer"> instance representing the comparer.</param>
        /// <returns></returns>
        public IEntityObjectList<RelProcedureLaboratoryOrder> GetSortedList(System.Collections.IComparer comparer)
        {
             IEntityObjectList<RelProcedureLaboratoryOrder> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureLaboratoryOrder>();
			// The comparer orders the copy only.
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
        }
		
        /// <summary>
        /// This method is provided for convenience but it's better to use FindWithPreCommitChanges
        ///(in ObjectContext or ObjectTable) directly since this method will do more roundtrips
        ///to the database. Prior to running this query pending changes are committed to the 
        ///database. After the query pending changes are refreshed to ensure that object references
        ///or object collections (in change for instance) holds the latest data. 
        /// </summary>
        /// <param name="qualifierFormat">a format string for creating a qualifier for the query.</param>
		/// <param name="parameters">a params array containing the arguments to format into the qualifier format string.</param>
        /// <returns>an EntityObjectList of RelProcedureLaboratoryOrder objects representing the results of the query.</returns>
        public IEntityObjectList<RelProcedureLaboratoryOrder> Find(string qualifierFormat, params Object[] parameters)
        {
            // The base result is cast to the typed list interface for callers.
            return (IEntityObjectList<RelProcedureLaboratoryOrder>) base.Find(qualifierFormat, parameters);
        }

    }
}
