/*
 * Exposes the BatchProcess rows reached through one named relation of an entity as typed lists.
 * Each getter asks the object context's entity map factory for an empty BatchProcess list, has the
 * base relation fill it, and then either marks it read-only or sorts it by one property, by
 * several properties or with a comparer. Find forwards a qualifier format and its parameters to
 * the base relation and only narrows the result type.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class BatchProcessRelation : ObjectRelationBase<BatchProcess>
    {
        public BatchProcessRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public BatchProcessRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        public IEntityObjectList<BatchProcess> GetReadOnlyList() {
            IEntityObjectList<BatchProcess> list = ObjectContext.EntityMapFactory.CreateEntityList<BatchProcess>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// The same three steps recur in every getter here: get an empty typed list from the
        /// factory, fill it through a base-class call, and return it. Only the fill call differs.
        /// </summary>
        public IEntityObjectList<BatchProcess> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<BatchProcess> list = ObjectContext.EntityMapFactory.CreateEntityList<BatchProcess>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<BatchProcess> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<BatchProcess> list = ObjectContext.EntityMapFactory.CreateEntityList<BatchProcess>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<BatchProcess> GetSortedList(IComparer comparer) {
            IEntityObjectList<BatchProcess> list = ObjectContext.EntityMapFactory.CreateEntityList<BatchProcess>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// The base Find returns an untyped list. The cast assumes that list is a BatchProcess
        /// list; any other list type raises InvalidCastException.
        /// </summary>
        public IEntityObjectList<BatchProcess> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<BatchProcess>)base.Find(qualifierFormat, parameters); }
    }
}
