/*
 * Search filter for a patient's immunizations by date range and IDs, validated so that it names a
 * patient or at least one immunization ID.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class HistoricalImmunizationSearchRequest
        : IValidatableObject

    {
        public string PatientID { get; set; }
        [DateOnly]
        public DateTime? StartDateAdministered { get; set; }
        [DateOnly]
        public DateTime? EndDateAdministered { get; set; }
        public IList<string> ImmunizationIDs { get; set; }
        public bool IncludeDeleted { get; set; }

        /// <summary>
        /// Yields one error only when PatientID is null or empty and ImmunizationIDs is null or
        /// empty; either one alone satisfies it, and the dates are not checked here.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrEmpty(PatientID)
                && ((ImmunizationIDs == null) || (ImmunizationIDs.Count == 0)))
                yield return new ValidationResult("PatientID or ImmunizationIDs is required.");
        }
    }
}
