/*
 * Typed wrapper over ObjectRelationBase for a relation whose targets are ListResponseCode objects.
 * Each list method makes a new empty list from the EntityMapFactory and lets a base method fill
 * it, so every call returns a fresh list object rather than the relation itself. The Find overload
 * only casts what the base class returns.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using Neo.Core;
    using System.Data;
    using Neo.Framework;
    using System.Collections;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListResponseCodeRelation : Neo.Framework.ObjectRelationBase<ListResponseCode>
    {
        /// <summary>
        /// Relation named by aRelation on the entity eo, with no update or delete rule passed to
        /// the base class.
        /// </summary>
        public ListResponseCodeRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
            return;
        }
        
        /// <summary>
        /// Passes the given update and delete rules on to the base class together with the entity
        /// and relation name.
        /// </summary>
        public ListResponseCodeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
            return;
        }
        
        /// <summary>
        /// The new list is filled and made read-only by the base call before it is returned.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListResponseCode> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ListResponseCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListResponseCode>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Sorts on one property in the given direction; the overloads below take several property
        /// names or a custom comparer instead.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListResponseCode> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListResponseCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListResponseCode>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ListResponseCode> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListResponseCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListResponseCode>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ListResponseCode> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListResponseCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListResponseCode>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Lets the base class turn the qualifier format and parameters into a search, then casts
        /// the result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListResponseCode> Find(string qualifierFormat, params System.Object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ListResponseCode>) base.Find(qualifierFormat, parameters);
        }
    }
}
