/*
 * Wraps the collection of AR_PayerCreditCandidate_DistributionLedger objects reached through a
 * named relation of an owning entity. Each accessor creates a new typed list from EntityMapFactory
 * and has the base class copy the related objects into it. The copy is then made read-only or
 * sorted by property names or a comparer, so the caller gets a snapshot and the relation itself is
 * left unchanged.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [ExcludeFromCodeCoverage]
    public class AR_PayerCreditCandidate_DistributionLedgerRelation : ObjectRelationBase<AR_PayerCreditCandidate_DistributionLedger>
    {
        public AR_PayerCreditCandidate_DistributionLedgerRelation(IEntityObject eo,string aRelation) : base(eo,aRelation) {}
        /// <summary>
        /// This overload also passes update and delete rules to the base relation.
        /// </summary>
        public AR_PayerCreditCandidate_DistributionLedgerRelation(IEntityObject eo,string aRelation,Rule updateRule,Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule) {}

        /// <summary>
        /// Each call returns a new read-only copy. Later changes to the relation do not show up in
        /// a list that was already returned.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> GetReadOnlyList()
        {
            IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> list =
                ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_DistributionLedger>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Copies the related objects and sorts them by a single property in the given direction.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> GetSortedList(
            string propName, SortDirection dir)
        {
            IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> list =
                ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_DistributionLedger>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// The multi-property overload passes the whole name array to the base sort.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> GetSortedList(
            string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> list =
                ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_DistributionLedger>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Sorting is left to the caller's comparer, which has to handle the objects in this
        /// relation.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> list =
                ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_DistributionLedger>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Filters the related objects with a formatted qualifier. The cast throws if the base
        /// returns a list of another type.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> Find(
            string qualifierFormat, params object[] parameters)
        {
        return (IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger>) base.Find(qualifierFormat, parameters);
        }
    }
}
