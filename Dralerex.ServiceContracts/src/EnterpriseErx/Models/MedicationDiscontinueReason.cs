/*
 * Reason a medication was discontinued, linked by MedicationID or MedicationExternalID, with the
 * discontinue time and a pharmacy name in SentCancelPharmacyName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class MedicationDiscontinueReason : IValidatableObject
    {
        public long ID { get; set; }

        public long MedicationID { get; set; }

        [MaxLength(50)]
        public string MedicationExternalID { get; set; }

        [ValidEnum]
        public DiscontinueReason? Reason { get; set; }

        public string CustomReason { get; set; }

        public DateTimeOffset DateDiscontinued { get; set; }

        public string SentCancelPharmacyName { get; set; }

        /// <summary>
        /// Needs either a Reason value or a non-empty CustomReason. With neither, one error naming
        /// both members is yielded; with both present, nothing is reported.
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
