/*
 * Records why a drug interaction warning for a medication was ignored. It is tied to the
 * medication by MedicationID or MedicationExternalID, and the interaction itself is kept as a JSON
 * string.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class DrugInteractionIgnoreReason : IValidatableObject
    {
        public long ID { get; set; }

        [MaxLength(50)]
        public string ExternalID { get; set; }

        public long MedicationID { get; set; }

        [MaxLength(50)]
        public string MedicationExternalID { get; set; }

        [ValidEnum]
        public IgnoreReason? Reason { get; set; }

        public string CustomReason { get; set; }

        public string InteractionJson { get; set; }

        /// <summary>
        /// Fails when neither a listed Reason nor a non-empty CustomReason is given. Both member
        /// names are reported, so either field can show the error.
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
