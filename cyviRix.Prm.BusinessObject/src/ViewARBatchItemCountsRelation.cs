/*
 * Gives typed views of the ViewARBatchItemCounts objects held by a named relation of a parent
 * entity object. Each accessor asks the context's entity map factory for a new empty list and lets
 * the inherited ObjectRelationBase copy method fill it. The list can be made read-only, or sorted
 * by one property, by several properties or by a comparer. Every call therefore returns a separate
 * list, not the relation's own storage.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewARBatchItemCountsRelation : ObjectRelationBase<ViewARBatchItemCounts> {
        public ViewARBatchItemCountsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        /// <summary>
        /// The update and delete rules are handed unchanged to the base relation.
        /// </summary>
        public ViewARBatchItemCountsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        public IEntityObjectList<ViewARBatchItemCounts> GetReadOnlyList() {
            IEntityObjectList<ViewARBatchItemCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARBatchItemCounts>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        public IEntityObjectList<ViewARBatchItemCounts> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewARBatchItemCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARBatchItemCounts>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<ViewARBatchItemCounts> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewARBatchItemCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARBatchItemCounts>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<ViewARBatchItemCounts> GetSortedList(IComparer comparer) {
            IEntityObjectList<ViewARBatchItemCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARBatchItemCounts>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        public IEntityObjectList<ViewARBatchItemCounts> Find(string qualifierFormat, params object[] parameters) {
            // The base search result is cast to the typed list interface, and a result of another
            // type makes the cast throw.
            return (IEntityObjectList<ViewARBatchItemCounts>)base.Find(qualifierFormat, parameters);
        }
    }
}
