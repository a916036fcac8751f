using System;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// Why and when a refill request was denied.
    /// </summary>
    public class MedicationDenyReason
    {
        public MedicationDenyRefillReasons? ReasonDenyRefill { get; set; }
        /// <summary>
        /// This is needed when ReasonDenyRefill is SelectedValue because there's a generic, "No Longer Taking"
        /// reason that allows you to type in a free text reason.
        /// </summary>
        public string CustomDenyRefillReason { get; set; }
        public DateTimeOffset DateRefillDenied { get; set; }
        /// <summary>
        /// Records whether the medication was historical at the moment the refill was denied.
        /// </summary>
        public bool IsHistoricalWhenRefillDenied { get; set; }
    }
}
