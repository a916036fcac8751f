/*
 * Extends Medication with prescribing details: a facility ID, a required dispense request and
 * extra flags, and adds a Sig check to the base validation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class PrescribedMedication : Medication
    {
        public string PrescribedMedicationID { get; set; }
        [Required]
        [MinLength(10)]
        [MaxLength(10)]
        public string InternalMedicalFacilityID { get; set; }
        [Required]
        public DispenseRequest DispenseRequest { get; set; }
        public bool? IsNadeanRequired { get; set; }
        public bool? IsGhb { get; set; }
        public string GhbReason { get; set; }

        /// <summary>
        /// Yields every base Medication error first, then adds one more when Sig is null or its
        /// text is null or empty.
        /// </summary>
        public override IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            foreach (ValidationResult error in base.Validate(validationContext))
                yield return error;

            if ((Sig == null)
                || string.IsNullOrEmpty(Sig.Text))
                yield return new ValidationResult("Sig is required.", new[] { "Sig" });
        }
    }
}
