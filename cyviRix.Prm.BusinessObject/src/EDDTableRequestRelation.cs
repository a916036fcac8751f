/*
 * Provides a typed view of a relation whose targets are EDDTableRequest entities; the relation is
 * owned by eo and named by aRelation. Each list method gets a new empty typed list from
 * ObjectContext.EntityMapFactory, has a base helper copy the related objects into it (read-only or
 * sorted), and returns it. Every call therefore yields a separate list. Find casts the base query
 * result to the typed list interface.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{
    [ExcludeFromCodeCoverage]
    public class EDDTableRequestRelation : ObjectRelationBase<EDDTableRequest>
    {
        #region Construction
        public EDDTableRequestRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// This overload also passes update and delete Rules to the base relation.
        /// </summary>
        public EDDTableRequestRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        #endregion

        #region Public Methods
        public IEntityObjectList<EDDTableRequest> GetReadOnlyList()
        {
            // The cast requires the factory to return this typed list interface; any other list
            // type raises InvalidCastException.
            IEntityObjectList<EDDTableRequest> tmpList = (IEntityObjectList<EDDTableRequest>)ObjectContext.EntityMapFactory.CreateEntityList<EDDTableRequest>();
            CopyToListAndMakeReadOnly(tmpList);
            return tmpList;
        }

        public IEntityObjectList<EDDTableRequest> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<EDDTableRequest> tmpList = (IEntityObjectList<EDDTableRequest>)ObjectContext.EntityMapFactory.CreateEntityList<EDDTableRequest>();
            // The list is sorted by a single property in the given direction; the next overload
            // sorts by several names using one direction.
            CopyToListAndSort(tmpList, propName, dir);
            return tmpList;
        }

        public IEntityObjectList<EDDTableRequest> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<EDDTableRequest> tmpList = (IEntityObjectList<EDDTableRequest>)ObjectContext.EntityMapFactory.CreateEntityList<EDDTableRequest>();
            CopyToListAndSort(tmpList, propertyNames, dir);
            return tmpList;
        }

        public IEntityObjectList<EDDTableRequest> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<EDDTableRequest> tmpList = (IEntityObjectList<EDDTableRequest>)ObjectContext.EntityMapFactory.CreateEntityList<EDDTableRequest>();
            // Ordering here comes entirely from the supplied IComparer.
            CopyToListAndSort(tmpList, comparer);
            return tmpList;
        }

public IEntityObjectList<EDDTableRequest> Find(string qualifierFormat, params object[] parameters)
{
    // The arguments go unchanged to the base Find, and only the result is cast.
    return (IEntityObjectList<EDDTableRequest>)base.Find(qualifierFormat, parameters);
}
        #endregion
    }
}
