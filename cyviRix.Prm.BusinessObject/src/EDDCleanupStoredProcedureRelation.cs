/*
 * Provides a typed view of a relation whose targets are EDDCleanupStoredProcedure entities; the
 * relation is owned by eo and named by aRelation. Each list method asks
 * ObjectContext.EntityMapFactory for a new empty typed list, lets a base helper fill it as
 * read-only or sorted, and returns that list. Callers therefore get a separate list object on each
 * call. Find casts the base query result to the typed list interface.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{
    [ExcludeFromCodeCoverage]
    public class EDDCleanupStoredProcedureRelation : ObjectRelationBase<EDDCleanupStoredProcedure>
    {
        #region Construction
        public EDDCleanupStoredProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// This overload also passes update and delete Rules to the base relation.
        /// </summary>
        public EDDCleanupStoredProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        #endregion

        #region Public Methods
        public IEntityObjectList<EDDCleanupStoredProcedure> GetReadOnlyList()
        {
            // The cast requires the factory to return this typed list interface; any other list
            // type raises InvalidCastException.
            IEntityObjectList<EDDCleanupStoredProcedure> tmpList = (IEntityObjectList<EDDCleanupStoredProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<EDDCleanupStoredProcedure>();
            CopyToListAndMakeReadOnly(tmpList);
            return tmpList;
        }

        public IEntityObjectList<EDDCleanupStoredProcedure> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<EDDCleanupStoredProcedure> tmpList = (IEntityObjectList<EDDCleanupStoredProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<EDDCleanupStoredProcedure>();
            // The list is sorted by one property name; the string[] overload below sorts by
            // several names with a single direction.
            CopyToListAndSort(tmpList, propName, dir);
            return tmpList;
        }

        public IEntityObjectList<EDDCleanupStoredProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<EDDCleanupStoredProcedure> tmpList = (IEntityObjectList<EDDCleanupStoredProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<EDDCleanupStoredProcedure>();
            CopyToListAndSort(tmpList, propertyNames, dir);
            return tmpList;
        }

        public IEntityObjectList<EDDCleanupStoredProcedure> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<EDDCleanupStoredProcedure> tmpList = (IEntityObjectList<EDDCleanupStoredProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<EDDCleanupStoredProcedure>();
            // Ordering here comes entirely from the supplied IComparer.
            CopyToListAndSort(tmpList, comparer);
            return tmpList;
        }

public IEntityObjectList<EDDCleanupStoredProcedure> Find(string qualifierFormat, params object[] parameters)
{
    // The format and parameters go unchanged to the base Find, and only the result is cast.
    return (IEntityObjectList<EDDCleanupStoredProcedure>)base.Find(qualifierFormat, parameters);
}
        #endregion
    }
}
