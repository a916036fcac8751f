using System;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A payer contact tied either to an insurance plan or directly to a Corporation.
    /// </summary>
    public class InsurancePayerContact : InsurancePayerContactBase
    {
        protected internal InsurancePayerContact(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        { 
        }

        //Extra code section, do not remove.

        /// <summary>
        /// Gets the Contact Name, e.g.: "LastName, FirstName (PayerPlanName)"
        /// </summary>
        /// <returns>a formatted name</returns>
        public string GetName(bool includePayerPlanName)
        {
            // LastName and FirstName are trimmed without null checks, so both must be set, e.g.
            // "Smith, Ann (Acme/Gold)".
            string name = LastName.Trim() + ", " + FirstName.Trim();
            if (includePayerPlanName)
                name = name + " (" + GetPayerPlanName() + ")";

            return name;
        }

        /// <summary>
        /// Gets the PayerPlanName, e.g.: "Payer/Plan", or only "Payer" or "Plan" without "/"
        /// </summary>
        /// <returns>a formatted payer/plan name</returns>
        public string GetPayerPlanName()
        {
            string payerPlanName = string.Empty;
            // The plan's payer/plan name takes precedence; otherwise the Corporation name is used,
            // which then must not be null.
            if (this.InsurancePlan != null)
                payerPlanName = this.InsurancePlan.PayerPlanName;
            else
                payerPlanName = this.Corporation.Name;
            return payerPlanName;
        }
    }
}
