using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Payer checks of patient care management (CCM, CPO, GUIDE): whether an insurance of the
    /// patient's current account periods pays for care management. A plan is eligible by its own
    /// "CCM/CPO/BHI eligible" flag, or by its carrier's when the plan uses the carrier's setting.
    /// </summary>
    public static class PatientCareManagementService
    {
        public static bool InsuranceHasCcmPayer(ObjectContext objectContext, Guid patientUid)
        {
            foreach (cyviRix.Prm.BusinessObject.Account account in new AccountFactory(objectContext).Find("PersonUid = {0}", patientUid))
            {
                AccountPeriod period = account.GetAccountPeriod(DateTime.Today);
                if (period == null)
                    continue;
                foreach (AccountInsurance insurance in period.AccountInsuranceAccountPeriod)
                {
                    InsurancePlan plan = insurance.PersonInsurancePlan == null ? null : insurance.PersonInsurancePlan.InsurancePlan;
                    if (plan == null)
                        continue;
                    bool eligible = plan.UseCarrierEligibleCCM_CPO
                        ? plan.InsuranceCarrier != null && plan.InsuranceCarrier.EligibleCCM_CPO
                        : plan.EligibleCCM_CPO;
                    if (eligible)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// GUIDE is billed as care management too (its tier is kept with the CCM and CPO
        /// programs), so a GUIDE payer is a payer eligible for care management.
        /// </summary>
        public static bool InsuranceHasGUIDEPayer(ObjectContext objectContext, Guid patientUid)
        {
            return InsuranceHasCcmPayer(objectContext, patientUid);
        }
    }
}
