namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Relation class for eRxWSPARDetailAggregate.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxWSPARDetailAggregateRelation : global::Neo.Framework.ObjectRelationBase<eRxWSPARDetailAggregate>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="eRxWSPARDetailAggregateRelation"/> class.
        /// </summary>
        /// <param name="eo">The eo.</param>
        /// <param name="aRelation">The a relation.</param>
        public eRxWSPARDetailAggregateRelation(
            IEntityObject eo,
            string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="eRxWSPARDetailAggregateRelation"/> class.
        /// </summary>
        /// <param name="eo">Entity object for this relation.</param>
        /// <param name="aRelation">Relation name.</param>
        /// <param name="updateRule">Update rule.</param>
        /// <param name="deleteRule">Delete rule.</param>
        public eRxWSPARDetailAggregateRelation(
            IEntityObject eo,
            string aRelation,
            System.Data.Rule updateRule,
            System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Gets a list of read only entity objects in this relation.
        /// </summary>
        /// <returns>
        /// IEntityObjectList{eRxWSPARDetailAggregate}.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> GetReadOnlyList()
        {
            // A new list comes from the factory on each call, so the caller gets a snapshot that
            // later relation changes do not alter.
            global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> list =
                global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSPARDetailAggregate>();

            // The copy is made read-only, so adding to or removing from it does not change the
            // relation. Use the relation itself for edits.
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Gets the sorted list.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <param name="dir">The dir.</param>
        /// <returns>
        /// IEntityObjectList{eRxWSPARDetailAggregate}.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> GetSortedList(
                        string propName,
                        global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> list =
                                global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSPARDetailAggregate>();
            
            // The sort is applied to the copy only, and the relation's own order stays the same.
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Gets the sorted list.
        /// </summary>
        /// <param name="propertyNames">The property names.</param>
        /// <param name="dir">The dir.</param>
        /// <returns>
        /// IEntityObjectList{eRxWSPARDetailAggregate}.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> GetSortedList(
                        string[] propertyNames,
                        global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> list =
                                global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSPARDetailAggregate>();
            
            // The property names are applied in array order, so the first name is the primary sort
            // key. The single direction applies to all of them.
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Gets the sorted list.
        /// </summary>
        /// <param name="comparer">The comparer.</param>
        /// <returns>
        /// IEntityObjectList{eRxWSPARDetailAggregate}.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> GetSortedList(
                        IComparer comparer)
        {
            global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> list =
                        global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSPARDetailAggregate>();
            
            // The comparer is untyped and receives the related objects, so it must accept
            // eRxWSPARDetailAggregate instances.
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Finds the specified qualifier.
        /// </summary>
        /// <param name="qualifierFormat">The <see cref="Qualifier"/> format.</param>
        /// <param name="parameters">An arguement list.</param>
        /// <returns>
        /// A Entity Object List.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> Find(
                        string qualifierFormat,
                        params object[] parameters)
        {
            // The cast assumes the base Find returns the typed list for this entity. Any other
            // list type throws an InvalidCastException.
            return (IEntityObjectList<eRxWSPARDetailAggregate>)base.Find(qualifierFormat, parameters);
        }
    }
}
