/*
 * Wraps one named relation of a parent entity as a typed collection of MessageERxChangeRequest
 * objects. Each list method builds a fresh empty typed list through the static EntityMapFactory,
 * has the base copy the related objects into it (read-only or sorted), and returns it. Callers
 * therefore get a separate list object on each call.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Represents a collection of MessageERxChangeRequest objects.
    /// </summary>
    public class MessageERxChangeRequestRelation : Neo.Framework.ObjectRelationBase<MessageERxChangeRequest > {
        /// <summary>
        /// eo is the owning entity and aRelation the name of the relation the base resolves.
        /// </summary>
        public MessageERxChangeRequestRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        /// <summary>
        /// This overload also passes update and delete rules to the base.
        /// </summary>
        public MessageERxChangeRequestRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        public Neo.Core.IEntityObjectList<MessageERxChangeRequest> GetReadOnlyList() {
            Neo.Core.IEntityObjectList<MessageERxChangeRequest> mylist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageERxChangeRequest>();
            CopyToListAndMakeReadOnly(mylist);
            return mylist;
        }
        /// <summary>
        /// Sorts by the single property propName in direction dir.
        /// </summary>
        public Neo.Core.IEntityObjectList<MessageERxChangeRequest> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<MessageERxChangeRequest> mylist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageERxChangeRequest>();
            CopyToListAndSort(mylist, propName, dir);
            return mylist;
        }
        /// <summary>
        /// Sorts by several property names in one direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<MessageERxChangeRequest> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<MessageERxChangeRequest> mylist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageERxChangeRequest>();
            CopyToListAndSort(mylist, propertyNames, dir);
            return mylist;
        }
        /// <summary>
        /// The order comes entirely from the supplied comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<MessageERxChangeRequest> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<MessageERxChangeRequest> mylist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageERxChangeRequest>();
            CopyToListAndSort(mylist, comparer);
            return mylist;
        }
        public new Neo.Core.IEntityObjectList<MessageERxChangeRequest> Find(string qualifierFormat, params object[] parameters) {
            // The cast throws InvalidCastException if the base does not return a typed list of
            // this entity.
            return (Neo.Core.IEntityObjectList<MessageERxChangeRequest>) base.Find(qualifierFormat,parameters);
        }
    }
}
