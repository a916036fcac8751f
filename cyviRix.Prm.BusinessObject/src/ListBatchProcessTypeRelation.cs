/*
 * Typed wrapper over ObjectRelationBase for ListBatchProcessType relations. Each list-producing
 * method creates a fresh entity list from the context's entity map factory, then fills it through
 * a base helper.
 */
#region ***** Auto Generated *****

namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListBatchProcessTypeRelation : ObjectRelationBase<ListBatchProcessType>
    {
        public ListBatchProcessTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        public ListBatchProcessTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo,
                aRelation, updateRule, deleteRule)
        {
        }

        #region ***** Relation Operations *****

        /// <summary>
        /// The returned list is filled by CopyToListAndMakeReadOnly, so the caller gets a read-only
        /// list.
        /// </summary>
        public IEntityObjectList<ListBatchProcessType> GetReadOnlyList()
        {
            IEntityObjectList<ListBatchProcessType> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListBatchProcessType>();
            CopyToListAndMakeReadOnly(entityList);
            return entityList;
        }

        /// <summary>
        /// Sorts a separate new list by the named property in the given direction.
        /// </summary>
        public IEntityObjectList<ListBatchProcessType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListBatchProcessType> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListBatchProcessType>();
            CopyToListAndSort(entityList, propName, dir);
            return entityList;
        }

        /// <summary>
        /// Same as the single-name overload, but takes several property names.
        /// </summary>
        public IEntityObjectList<ListBatchProcessType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListBatchProcessType> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListBatchProcessType>();
            CopyToListAndSort(entityList, propertyNames, dir);
            return entityList;
        }

        /// <summary>
        /// Sorting is left entirely to the supplied comparer.
        /// </summary>
        public IEntityObjectList<ListBatchProcessType> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListBatchProcessType> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListBatchProcessType>();
            CopyToListAndSort(entityList, comparer);
            return entityList;
        }

        /// <summary>
        /// Casts the base result to the typed list interface; a result of another type throws
        /// InvalidCastException.
        /// </summary>
        public IEntityObjectList<ListBatchProcessType> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListBatchProcessType>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
}

#endregion
