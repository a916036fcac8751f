using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    /// <summary>
    /// Per-user screening and display defaults. Every member may be null, which means no value was
    /// given.
    /// </summary>
    public class UserPreference
    {

        /// <summary>
        /// Authorizing Prescribers External IDs selected and will be used to filter the Prescriber Management, Interactions/DrugSearch, and Prescriber List screens
        /// </summary>
        public List<string> AuthorizingPrescriberExternalIDs { get; set; }

        /// <summary>
        /// Drug-drug interaction severities to screen for.
        /// </summary>
        public List<DrugDrugSeverity> DrugDrugSeverity { get; set; }

        /// <summary>
        /// If the field is not present, atients,presrcibers,facilitys,users will receive alert for allergies and adverse reactions.
        /// </summary>
        [ValidEnum]
        public DrugAllergyScreen? DrugAllergyScreen { get; set; }

        /// <summary>
        /// What the UI will default to when managing prescriptions.
        /// </summary>
        [ValidEnum]
        public FillIndicator? FillIndicator { get; set; }
    }
}
