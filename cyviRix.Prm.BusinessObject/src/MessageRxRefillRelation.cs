/*
 * A typed wrapper over a relation whose targets are MessageRxRefill entities. Each list method
 * asks the entity map factory for a new empty list, fills it from the relation (read-only, or
 * sorted by property names or a comparer) and returns it, so the caller receives a new list object
 * on every call.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage] 
    public class MessageRxRefillRelation : ObjectRelationBase<MessageRxRefill>
    {
        public MessageRxRefillRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// The two rules are passed to the base as the update rule and the delete rule, in that
        /// order.
        /// </summary>
        public MessageRxRefillRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        public IEntityObjectList<MessageRxRefill> GetReadOnlyList()
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRxRefill>();
            // The list is filled and made read-only in a single step before it is returned.
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        public IEntityObjectList<MessageRxRefill> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRxRefill>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<MessageRxRefill> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRxRefill>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<MessageRxRefill> GetSortedList(IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRxRefill>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        public IEntityObjectList<MessageRxRefill> Find(string qualifierFormat, params object[] parameters)
        {
            // Delegates to the base Find and casts the result to the typed list.
            return (IEntityObjectList<MessageRxRefill>)base.Find(qualifierFormat, parameters);
        }
    }
}
