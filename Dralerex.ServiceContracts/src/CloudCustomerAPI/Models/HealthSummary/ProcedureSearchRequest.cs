/*
 * Search filter for a patient's procedures, requiring the patient ID and optionally bounding the
 * procedure date range.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class ProcedureSearchRequest
    {
        [Required]
        public string PatientId { get; set; }
        public DateTime? ProcedureStartDate { get; set; }
        public DateTime? ProcedureEndDate { get; set; }
    }
}
