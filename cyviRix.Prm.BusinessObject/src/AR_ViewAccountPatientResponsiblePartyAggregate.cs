/*
 * Wraps an account patient responsible-party aggregate view row and adds three unassigned
 * balances, each being a total liability minus its assigned part, at account, responsible-party
 * and patient level.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewAccountPatientResponsiblePartyAggregate : AR_ViewAccountPatientResponsiblePartyAggregateBase
    {
        #region Constructors

        protected internal AR_ViewAccountPatientResponsiblePartyAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion

        #region Complex Properties

        /// <summary>
        /// Example: a liability of 150.00 with 100.00 assigned gives 50.00 unassigned; it turns
        /// negative when the assigned part exceeds the total.
        /// </summary>
        public decimal AccountUnassignedLiabilityBalance { get { return AccountLiabilityBalance - AccountAssignedLiabilityBalance; } }

        public decimal AccountResponsiblePartyUnassignedLiabilityBalance { get { return AccountResponsiblePartyLiabilityBalance - AccountResponsiblePartyAssignedLiabilityBalance; } }

        public decimal PatientUnassignedLiabilityBalance { get { return PatientLiabilityBalance - PatientAssignedLiabilityBalance; } }

        #endregion
    }
}
