/*
 * Search filter for a patient's medications, requiring the patient ID and optionally bounded by
 * start and end dates.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class MedicationSearchRequest
    {
        [Required]
        public string PatientID { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
