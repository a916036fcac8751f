/*
 * Typed view over a relation whose targets are ListMessageRouting objects. Each Get method creates
 * a fresh list through the context's EntityMapFactory and has the base class copy the related
 * objects into it. The copy is either made read-only or sorted by a property name, a set of
 * property names or a comparer. The caller gets a separate list rather than the relation itself.
 */
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ListMessageRoutingRelation : ObjectRelationBase<ListMessageRouting> {
        public ListMessageRoutingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ListMessageRoutingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        public IEntityObjectList<ListMessageRouting> GetReadOnlyList() {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageRouting>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        public IEntityObjectList<ListMessageRouting> GetSortedList(string propName, SortDirection dir) {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageRouting>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<ListMessageRouting> GetSortedList(string[] propertyNames, SortDirection dir) {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageRouting>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<ListMessageRouting> GetSortedList(IComparer comparer) {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageRouting>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Filters the related objects with a formatted qualifier and casts the base result to a
        /// typed list.
        /// </summary>
        public IEntityObjectList<ListMessageRouting> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ListMessageRouting>)base.Find(qualifierFormat, parameters);
        }
    }
}
