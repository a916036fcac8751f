/*
 * Gives typed access to the set of RelChargeTicketDiagnosis objects reached through one named
 * relation of an owning entity. Each list method creates a fresh empty list from the entity map
 * factory and lets the base class copy the relation's members into it. Callers therefore get a
 * snapshot, not the relation's own collection. Find hides the base method only to cast its result
 * to the typed list.
 */
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class RelChargeTicketDiagnosisRelation : ObjectRelationBase<RelChargeTicketDiagnosis> {
        /// <summary>
        /// The owning entity and relation name are passed straight to the base; no update or delete
        /// rule is given here.
        /// </summary>
        public RelChargeTicketDiagnosisRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation) {
        }

        /// <summary>
        /// This overload also forwards System.Data.Rule values that apply to updates and deletes of
        /// the relation.
        /// </summary>
        public RelChargeTicketDiagnosisRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule) {
        }

        /// <summary>
        /// The returned list is filled and then made read-only by the base, so it can be exposed
        /// without allowing edits to it.
        /// </summary>
        public IEntityObjectList<RelChargeTicketDiagnosis> GetReadOnlyList() {
            IEntityObjectList<RelChargeTicketDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketDiagnosis>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Copies the relation into a new list sorted by one named property in the given direction.
        /// </summary>
        public IEntityObjectList<RelChargeTicketDiagnosis> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            IEntityObjectList<RelChargeTicketDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketDiagnosis>();
            CopyToListAndSort(list, propName,  dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<RelChargeTicketDiagnosis> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            IEntityObjectList<RelChargeTicketDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketDiagnosis>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts with a caller-supplied non-generic IComparer, which receives the list's elements.
        /// </summary>
        public IEntityObjectList<RelChargeTicketDiagnosis> GetSortedList(IComparer comparer) {
            IEntityObjectList<RelChargeTicketDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketDiagnosis>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The base result is cast directly, so a result of any other list type throws
        /// InvalidCastException rather than returning null.
        /// </summary>
        public new IEntityObjectList<RelChargeTicketDiagnosis> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<RelChargeTicketDiagnosis>)base.Find(qualifierFormat, parameters);
        }
    }
}
