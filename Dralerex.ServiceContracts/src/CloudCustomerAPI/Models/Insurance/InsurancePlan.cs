using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    /// <summary>
    /// A plan belongs to one company through InsuranceCompanyID.
    /// </summary>
    public class InsurancePlan
    {
        /// <summary>
        /// Numeric key, matching the int IDs used in plan search requests.
        /// </summary>
        public int InsurancePlanID { get; set; }
        /// <summary>
        /// How the <see cref="InsurancePlan"/> is identified
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Date the <see cref="InsurancePlan"/> went into effect
        /// </summary>
        public DateTime DateEffective { get; set; }
        /// <summary>
        /// The type of <see cref="InsurancePlan"/>
        /// </summary>
        public InsurancePlanType PlanType { get; set; }
        /// <summary>
        /// The identifier that <see cref="InsurancePlan"/> belongs to
        /// </summary>
        public int InsuranceCompanyID { get; set; }
        /// <summary>
        /// String link to the shared entity record, apart from the numeric plan ID.
        /// </summary>
        public string EntityID { get; set; }
    }
}
