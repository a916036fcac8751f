/*
 * Typed wrapper over ObjectRelationBase for relations that lead to ListSmartChartActionType
 * objects. Every list method creates a new empty typed list from the EntityMapFactory and has a
 * base method fill it, so each call hands back its own list object. Find only casts the base
 * result to the typed list.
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
    public class ListSmartChartActionTypeRelation : Neo.Framework.ObjectRelationBase<ListSmartChartActionType>
    {
        /// <summary>
        /// Builds the relation named aRelation on entity eo without passing update or delete rules.
        /// </summary>
        public ListSmartChartActionTypeRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
            return;
        }
        
        /// <summary>
        /// Hands the update and delete rules to the base class along with the entity and relation
        /// name.
        /// </summary>
        public ListSmartChartActionTypeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
            return;
        }
        
        /// <summary>
        /// The base call fills the fresh list and marks it read-only before it is returned.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListSmartChartActionType> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ListSmartChartActionType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListSmartChartActionType>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Single-property sort in the given direction into a new list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListSmartChartActionType> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListSmartChartActionType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListSmartChartActionType>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Sort on several properties, all in the same direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListSmartChartActionType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListSmartChartActionType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListSmartChartActionType>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Ordering is left entirely to the supplied comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListSmartChartActionType> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListSmartChartActionType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListSmartChartActionType>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// The base class handles the qualifier format and parameters; only the result type is
        /// narrowed here.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListSmartChartActionType> Find(string qualifierFormat, params System.Object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ListSmartChartActionType>) base.Find(qualifierFormat, parameters);
        }
    }
}
