/*
 * Reason a medication was denied, linked by MedicationID or MedicationExternalID, with the denial
 * time and the IsHistoricalWhenRefillDenied flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class MedicationDenyReason : IValidatableObject
    {
        public long ID { get; set; }

        public long MedicationID { get; set; }

        [MaxLength(50)]
        public string MedicationExternalID { get; set; }

        [ValidEnum]
        public DenyReason? Reason { get; set; }

        public string CustomReason { get; set; }

        public bool IsHistoricalWhenRefillDenied { get; set; }

        public DateTimeOffset DateDenied { get; set; }

        /// <summary>
        /// Reports one error on both Reason and CustomReason when no listed reason is chosen and
        /// CustomReason is null or empty. A CustomReason alone is enough.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (!Reason.HasValue && string.IsNullOrEmpty(CustomReason))
            {
                yield return new ValidationResult("Must have a reason.", new string[] { "Reason", "CustomReason" });
            }
        }
    }
}
