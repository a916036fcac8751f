namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    // this class is automatically maintained by the EntityMapGenerator tool
    // to customize your properties please modify ListUIFilterType

    [ExcludeFromCodeCoverage()]
    public class ListUIFilterTypeRelation : ObjectRelationBase<ListUIFilterType>
    {
        public ListUIFilterTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation )
        {
        }
        public ListUIFilterTypeRelation(IEntityObject eo, string aRelation , Rule updateRule , Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule )
        {
        }

        /// <summary>
        /// returns a read-only copy of the objects attached to this relation for use with controls.
        /// </summary>
        public IEntityObjectList<ListUIFilterType> GetReadOnlyList()
        {
            // The list comes from the entity map factory so its concrete type matches what
            // ListUIFilterType's map creates.
            IEntityObjectList<ListUIFilterType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIFilterType>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
    //## BEGIN EXTRA CODE
    //## END EXTRA CODE
        /// <summary>
        /// Retrieves a new sorted list of the object attached to this relation
        /// </summary>
        public IEntityObjectList<ListUIFilterType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListUIFilterType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIFilterType>();
            // Sorting works on a new list, so the relation's own order is not changed.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Retrieves a new sorted list of the object attached to this relation
        /// </summary>
        public IEntityObjectList<ListUIFilterType> GetSortedList(string[] propertyNames , SortDirection dir)
        {
            IEntityObjectList<ListUIFilterType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIFilterType>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Retrieves a new sorted of the object attached to this relation
        /// </summary>
        public IEntityObjectList<ListUIFilterType> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListUIFilterType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIFilterType>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Retrieves the objects attached to this relation that match the given filter.
        /// </summary>
        public IEntityObjectList<ListUIFilterType> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns a list typed for ListUIFilterType.
            return (IEntityObjectList<ListUIFilterType>)base.Find(qualifierFormat, parameters);
        }
    }
}
