using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// Links an indication code to a medication; a set DateDeleted removes this single indication.
    /// </summary>
    public class MedicationIndication
    {
        public string MedicationIndicationID { get; set; }
        public string MedicationID { get; set; }
        public CodeableConcept Code { get; set; }
        /// <summary>
        /// This is used when deleting a single medication indication.
        /// </summary>
        public DateTimeOffset? DateDeleted { get; set; }
    }
}
