/*
 * Wraps a named relation from a source entity to its ViewRxWorkflowQueue rows and hands out copies
 * of it. Each list accessor creates a fresh empty list through the shared EntityMapFactory, fills
 * it with a base copy helper, and returns it. Callers therefore get a new list on every call.
 * Whether that list is read-only or sorted is decided by the helper used to fill it.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class ViewRxWorkflowQueueRelation : ObjectRelationBase<ViewRxWorkflowQueue>
    {
        public ViewRxWorkflowQueueRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// The update and delete rules go to the base unchanged; the shorter constructor passes
        /// none.
        /// </summary>
        public ViewRxWorkflowQueueRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// The list comes from the static EntityMapFactory, not from the source entity's context.
        /// </summary>
        public IEntityObjectList<ViewRxWorkflowQueue> GetReadOnlyList()
        {
            IEntityObjectList<ViewRxWorkflowQueue> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRxWorkflowQueue>();
            CopyToListAndMakeReadOnly(result);
            return result;
        }

        /// <summary>
        /// Each call allocates and fills a new list, so repeated sorts of a large relation repeat
        /// the copy.
        /// </summary>
        public IEntityObjectList<ViewRxWorkflowQueue> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewRxWorkflowQueue> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRxWorkflowQueue>();
            CopyToListAndSort(result, propName, dir);
            return result;
        }

        /// <summary>
        /// Sorts on several property names in one direction, which is applied to every listed
        /// property.
        /// </summary>
        public IEntityObjectList<ViewRxWorkflowQueue> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewRxWorkflowQueue> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRxWorkflowQueue>();
            CopyToListAndSort(result, propertyNames, dir);
            return result;
        }

        public IEntityObjectList<ViewRxWorkflowQueue> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewRxWorkflowQueue> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRxWorkflowQueue>();
            CopyToListAndSort(result, comparer);
            return result;
        }

        public IEntityObjectList<ViewRxWorkflowQueue> Find(string qualifierFormat, params object[] parameters)
        {
            // The explicit cast throws InvalidCastException if the base returns a list of another
            // type.
            return (IEntityObjectList<ViewRxWorkflowQueue>)base.Find(qualifierFormat, parameters);
        }
    }
}
