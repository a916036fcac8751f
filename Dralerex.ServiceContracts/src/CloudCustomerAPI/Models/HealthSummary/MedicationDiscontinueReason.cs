using System;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// Why and when a medication was stopped; ReasonDiscontinued is nullable, so an unset reason
    /// stays distinct from any enum value.
    /// </summary>
    public class MedicationDiscontinueReason
    {
        public MedicationDiscontinueReasons? ReasonDiscontinued { get; set; }
        /// <summary>
        /// This is needed when ReasonDiscontinued is SelectedValue because there's a generic, "No Longer Taking"
        /// reason that allows you to type in a free text reason.
        /// </summary>
        public string CustomDiscontinueReason { get; set; }
        public DateTimeOffset DateDiscontinued { get; set; }
        /// <summary>
        /// Name of the pharmacy a cancel was sent to, if one was sent.
        /// </summary>
        public string SentCancelPharmacyName { get; set; }
    }
}
