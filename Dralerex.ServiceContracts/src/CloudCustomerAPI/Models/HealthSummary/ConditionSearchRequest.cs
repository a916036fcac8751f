using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// Condition Search Request
    /// </summary>
    public class ConditionSearchRequest
    {
        /// <summary>
        /// Patient Id AND the Dependent Of Patient ID (if applicable) (PatientID)
        /// </summary>
        [Required]
        public string PatientId { get; set; }
        /// <summary>
        /// Will search for onset dates greater than or equal to this value (Problem.ProblemDate)
        /// </summary>
        /// <remarks>
        /// Date Precision is not used
        /// </remarks>
        public DateTime? OnsetStartDate { get; set; }
        /// <summary>
        /// Will search for onset dates less than or equal to this value (Problem.ProblemDate)
        /// </summary>
        /// <remarks>
        /// Date Precision is not used
        /// </remarks>
        public DateTime? OnsetEndDate { get; set; }
    }
}
