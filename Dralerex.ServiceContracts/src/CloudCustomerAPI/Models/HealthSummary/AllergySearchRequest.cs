using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class AllergySearchRequest
    {
        /// <summary>
        /// Patient Id AND the Dependent Of Patient ID (if applicable) (PatientID)
        /// </summary>
        [Required]
        public string PatientID { get; set; }

        /// <summary>
        /// Lower bound of the onset search; DateOnly limits it to a date with no time part. Null
        /// leaves this end open.
        /// </summary>
        [DateOnly]
        public DateTime? StartOnset { get; set; }

        /// <summary>
        /// Upper bound of the onset search, also a date only; null leaves this end open.
        /// </summary>
        [DateOnly]
        public DateTime? EndOnset { get; set; }
    }
}
