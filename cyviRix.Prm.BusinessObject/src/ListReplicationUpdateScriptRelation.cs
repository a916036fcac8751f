using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// ListReplicationUpdateScriptRelation is a collection of ListReplicationUpdateScript represents am existing relationship to another set of records based on some criteria.
    /// Relationships may also be filtered (the FilterExpression property may be set) and custom sorted (the SortExpression property).
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListReplicationUpdateScriptRelation: ObjectRelationBase<ListReplicationUpdateScript>
    {
        /// <summary>
        /// aRelation names the relation on eo that supplies the rows of this collection.
        /// </summary>
        public ListReplicationUpdateScriptRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The rules are passed to the base relation and decide what happens to members when the
        /// owner's key changes or it is deleted.
        /// </summary>
        public ListReplicationUpdateScriptRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Creates and returns a list of ListReplicationUpdateScript in a read-only list based on the filter
        /// and sort properties set for this relation.
        /// </summary>
        public IEntityObjectList<ListReplicationUpdateScript> GetReadOnlyList()
        {
            // Each call builds a new list, so changes to the relation afterward do not show up in
            // it.
            IEntityObjectList<ListReplicationUpdateScript> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListReplicationUpdateScript>();
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }
        /// <summary>
        /// Returns a new sorted list using the sort expression provided.
        /// The list is also filtered, if the FilterExpression property is non-null.
        /// </summary>
        public IEntityObjectList<ListReplicationUpdateScript> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ListReplicationUpdateScript> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListReplicationUpdateScript>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }
        /// <summary>
        /// Returns a new sorted list using the sort expressions provided.
        /// </summary>
        /// <param name="propertyNames">An array of sort expressions.</param>
        public IEntityObjectList<ListReplicationUpdateScript> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            // A single direction applies to every property named in the array.
            IEntityObjectList<ListReplicationUpdateScript> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListReplicationUpdateScript>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }
        /// <summary>
        /// Returns a new list using the comparer provided.
        /// The list is also filtered, if the FilterExpression property is non-null.
        /// </summary>
        public IEntityObjectList<ListReplicationUpdateScript> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListReplicationUpdateScript> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListReplicationUpdateScript>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }
        /// <summary>
        /// Returns a filtered list using the sort and filter expressions provided. 
        /// </summary>
        ///<param name="qualifierFormat"> An SQL 'where' clause to filter the list, do not include the "where" keyword, just the expression.</param>
        public IEntityObjectList<ListReplicationUpdateScript> Find(string qualifierFormat, params object[] parameters)
        {
            // Filters only the members of this relation, using the same qualifier format as the
            // factory Find.
            return (IEntityObjectList<ListReplicationUpdateScript>) base.Find(qualifierFormat, parameters);
        }
    }
}
