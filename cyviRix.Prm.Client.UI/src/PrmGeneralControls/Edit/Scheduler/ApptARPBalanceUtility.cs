/*
 * Reads an account's responsible-party balance from the AR aggregate view, using its own
 * short-lived object context. The balance is the liability minus the assigned liability, or null
 * when the view has no row for the account.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class ApptARPBalanceUtility
    {
		#region Methods

		/// <summary>
		/// Current database balance from the ViewAccountPatientResponsiblePartyAggregate.
		/// </summary>
		/// <param name="accountUid"></param>
		/// <returns>null if none</returns>
		public decimal? CurrentDatabaseBalance(Guid accountUid)
		{
			using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				AR_ViewAccountPatientResponsiblePartyAggregate balanceView = new AR_ViewAccountPatientResponsiblePartyAggregateFactory(oc).FindObject(accountUid);

				if (balanceView == null)
				{
					return null;
				}
				decimal accountLiability = balanceView.AccountResponsiblePartyLiabilityBalance;
				decimal accountAssigned = balanceView.AccountResponsiblePartyAssignedLiabilityBalance;
				// Example: a liability balance of 150.00 with 40.00 assigned gives 110.00; a
				// larger assigned amount gives a negative result.
				decimal dbBalance = accountLiability - accountAssigned;

				return dbBalance;
			}
		}

		#endregion
	}
}
