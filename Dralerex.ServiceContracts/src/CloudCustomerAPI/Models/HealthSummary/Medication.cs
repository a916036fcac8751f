using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// Medication on the health summary. It must be named either by Code or by free-text DrugName.
    /// </summary>
    public class Medication : IValidatableObject
    {
        public string MedicationID { get; set; }
        [Required]
        public string PatientID { get; set; }
        public string PrescriberProviderID { get; set; }
        public string SupervisingProviderID { get; set; }
        public string CreatedByLoginID { get; set; }
        public CodeableConcept Code { get; set; }
        /// <summary>
        /// A coded drug may use up to 135 characters; Validate caps free-text names at 125.
        /// </summary>
        [MaxLength(135)]
        public string DrugName { get; set; }
        /// <summary>
        /// Coded doses may use up to 200 characters; free-text doses are capped at 125 by Validate.
        /// </summary>
        [MaxLength(200)]
        public string DoseDescription { get; set; }
        public MedicationDiscontinueReason DiscontinueReason { get; set; }
        public DateTimeOffset? DateStarted { get; set; }
        public DateTimePrecision? DateStartedPrecision { get; set; }
        public DateTime? DateLastFilled { get; set; }
        public MedicationDenyReason DenyReason { get; set; }
        public bool IsAdjustment { get; set; }
        public string NotesToPharmacy { get; set; }
        public string InternalComments { get; set; }
        public bool IsDurablzenmeRiaEquipment { get; set; }
        public bool IsSubstitutionAllowed { get; set; }
        /// <summary>
        /// Could be another phys, could be from a PHR
        /// </summary>
        public bool IsRecordedOnly { get; set; }
        public string NationalDrugCode { get; set; }
        public bool IsOverTheCounter { get; set; }
        /// <summary>
        /// True if the medication is Brand Name, False if Generic
        /// </summary>
        public bool IsBrandName { get; set; }
        public string ProviderName { get; set; }
        public DrugInteractionIgnoreReason DrugInteractionIgnoreReason { get; set; }
        public MedicationChronicity? Chronicity { get; set; }
        public CodeableConcept Sig { get; set; }
        /// <summary>
        /// Sent as a key to FDB letting FDB know what unit it should be displayed as.  Ex. PER ML
        /// </summary>
        public string FdbStrengthUnit { get; set; }
        /// <summary>
        /// Sent as a key to FDB letting FDB know what to use for the strength when displaying the Rx. Ex. 0.3
        /// </summary>
        public string FdbStrength { get; set; }
        public DateTimeOffset? DateDeleted { get; set; }
        public MedicationFederalLegend? FederalLegend { get; set; }
        public MedicationDrugSchedule? DrugSchedule { get; set; }
        public DateTimeOffset DateCreated { get; set; }

        /// <summary>
        /// False when Code is null, its Codings are null, or the Codings list is empty.
        /// </summary>
        public bool HasCodings
        {
            get { return (Code != null) && (Code.Codings != null) && Code.Codings.Any(); }
        }

        /// <summary>
        /// Virtual so subclasses can add their own checks after these. Errors are yielded lazily,
        /// one per failed rule.
        /// </summary>
        public virtual IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // A Code with no codings satisfies this check, yet HasCodings is false, so the
            // free-text limits below still apply to it.
            if ((Code == null) && (string.IsNullOrEmpty(DrugName)))
                yield return new ValidationResult("DrugName or Code must be provided.", new[] { "Code", "DrugName" });

            // Free-text limits apply only without codings. A 130-character DrugName fails here
            // without codings but passes with them, since 130 is within the 135 limit.
            if (!HasCodings)
            {
                if (DrugName?.Length > 125)
                    yield return new ValidationResult("DrugName cannot exceed 125 characters for free text medications.", new[] { "DrugName" });

                if (DoseDescription?.Length > 125)
                    yield return new ValidationResult("DoseDescription cannot exceed 125 characters for free text medications.", new[] { "DoseDescription" });
            }
        }
    }
}
