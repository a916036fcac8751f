/*
 * Gives typed access to the view entities reached through one named relation of a parent entity.
 * Each list method asks the context's EntityMapFactory for a new empty typed list, has a base
 * helper fill it, either read-only or sorted, and returns it. Find passes a format string and
 * parameters to the base and casts the result.
 */
namespace cyviRix.Prm.BusinessObject {
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class VieweRxWSMessagesToSendRelation : ObjectRelationBase<VieweRxWSMessagesToSend> {
        /// <summary>
        /// Passes only the owning entity and the relation name to the base.
        /// </summary>
        public VieweRxWSMessagesToSendRelation(IEntityObject eo, string aRelation):base(eo, aRelation) {}
        /// <summary>
        /// Also passes the update and delete rules to the base.
        /// </summary>
        public VieweRxWSMessagesToSendRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Returns the newly created list after CopyToListAndMakeReadOnly has filled it.
        /// </summary>
        public IEntityObjectList<VieweRxWSMessagesToSend> GetReadOnlyList() {
            IEntityObjectList<VieweRxWSMessagesToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSMessagesToSend>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorts on one property name in the given direction.
        /// </summary>
        public IEntityObjectList<VieweRxWSMessagesToSend> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<VieweRxWSMessagesToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSMessagesToSend>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Sorts on several property names, all in the one direction given.
        /// </summary>
        public IEntityObjectList<VieweRxWSMessagesToSend> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<VieweRxWSMessagesToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSMessagesToSend>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Sorts with a caller-supplied IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<VieweRxWSMessagesToSend> GetSortedList(IComparer comparer) {
            IEntityObjectList<VieweRxWSMessagesToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSMessagesToSend>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Casts the base result to the typed list.
        /// </summary>
        public IEntityObjectList<VieweRxWSMessagesToSend> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<VieweRxWSMessagesToSend>) base.Find(qualifierFormat, parameters);
        }
    }
}
