/*
 * Typed view over the ListMedicationStateScheduled objects reached from one entity through a named
 * relation. Every list method first creates a fresh empty typed list from the entity map factory,
 * then has a base copy helper fill it. As a result, each call returns its own list, and reordering
 * or changing that list does not change the relation's own set of members.
 */
namespace cyviRix.Prm.BusinessObject {
    //----- Imports -------------------------------------------------------------

    using System.Data;
    using System.Collections;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverageAttribute]
    public class ListMedicationStateScheduledRelation : ObjectRelationBase<ListMedicationStateScheduled> {
        public ListMedicationStateScheduledRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }

        /// <summary>
        /// Passes the update and delete rules through to the base relation, in the same way the
        /// entity base class builds its relation with None and Cascade.
        /// </summary>
        public ListMedicationStateScheduledRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
        }

        public IEntityObjectList<ListMedicationStateScheduled> GetReadOnlyList() {
            // A new list is created on each call rather than reused.
            IEntityObjectList<ListMedicationStateScheduled> entities = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationStateScheduled>();
            // The copy is made read-only, so a caller that tries to change it is refused.
            CopyToListAndMakeReadOnly(entities);
            return entities;
        }

        public IEntityObjectList<ListMedicationStateScheduled> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListMedicationStateScheduled> entities = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationStateScheduled>();
            // Sorts the copy by the one named property in the given direction.
            CopyToListAndSort(entities, propName, dir);
            return entities;
        }

        public IEntityObjectList<ListMedicationStateScheduled> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListMedicationStateScheduled> entities = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationStateScheduled>();
            // Sorts the copy using several property names together with one shared direction.
            CopyToListAndSort(entities, propertyNames, dir);
            return entities;
        }

        public IEntityObjectList<ListMedicationStateScheduled> GetSortedList(IComparer comparer) {
            IEntityObjectList<ListMedicationStateScheduled> entities = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationStateScheduled>();
            // Ordering is left entirely to the supplied comparer.
            CopyToListAndSort(entities, comparer);
            return entities;
        }

        public new IEntityObjectList<ListMedicationStateScheduled> Find(string qualifierFormat, params object[] parameters) {
            // The base Find returns an untyped result, so this cast gives callers the typed list.
            return (IEntityObjectList<ListMedicationStateScheduled>)base.Find(qualifierFormat, parameters);
        }
    }
}
