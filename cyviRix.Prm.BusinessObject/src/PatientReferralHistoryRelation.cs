/*
 * Gives a PatientReferralHistory relation typed views of its objects. Each Get method creates a
 * fresh list through ObjectContext.EntityMapFactory and lets a base helper fill it, either
 * read-only or sorted, so each call returns a new list. Find passes its query to the base class
 * and casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using Neo.Core;

    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class PatientReferralHistoryRelation : ObjectRelationBase<PatientReferralHistory> {
        public PatientReferralHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
            
        }
        /// <summary>
        /// This overload also passes update and delete rules to the base class; the other passes
        /// only the object and relation name.
        /// </summary>
        public PatientReferralHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
            
        }

        /// <summary>
        /// The new list is filled with the relation's objects and made read-only by
        /// CopyToListAndMakeReadOnly. A new list is built on each call.
        /// </summary>
        public IEntityObjectList<PatientReferralHistory> GetReadOnlyList() {
            IEntityObjectList<PatientReferralHistory> copiedList = ObjectContext.EntityMapFactory.CreateEntityList<PatientReferralHistory>();
            CopyToListAndMakeReadOnly(copiedList);
            return copiedList;
        }

        /// <summary>
        /// Sorts by one property name in the given direction. The overloads below sort by several
        /// property names or by a caller-supplied comparer.
        /// </summary>
        public IEntityObjectList<PatientReferralHistory> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<PatientReferralHistory> copiedList = ObjectContext.EntityMapFactory.CreateEntityList<PatientReferralHistory>();
            CopyToListAndSort(copiedList, propName, dir);
            return copiedList;
        }

        public IEntityObjectList<PatientReferralHistory> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<PatientReferralHistory> copiedList = ObjectContext.EntityMapFactory.CreateEntityList<PatientReferralHistory>();
            CopyToListAndSort(copiedList, propertyNames, dir);
            return copiedList;
        }

        public IEntityObjectList<PatientReferralHistory> GetSortedList(IComparer comparer) {
            IEntityObjectList<PatientReferralHistory> copiedList = ObjectContext.EntityMapFactory.CreateEntityList<PatientReferralHistory>();
            CopyToListAndSort(copiedList, comparer);
            return copiedList;
        }

        /// <summary>
        /// The qualifier format and parameters go to the base Find unchanged, and only the result
        /// is cast.
        /// </summary>
        public IEntityObjectList<PatientReferralHistory> Find(string qualifierFormat, params Object[] parameters)
        {
            return (IEntityObjectList<PatientReferralHistory>) base.Find(qualifierFormat, parameters);
        }
    }
}
