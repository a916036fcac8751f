using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    using Attributes = System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Request for a session token. Attribute checks cover the required enums and User. Validate
    /// then adds the cross-field rules that ValidationHelper returns.
    /// </summary>
    public class TokenRequest : IValidatableObject
    {
        /// <summary>
        /// The module you are seeking to access
        /// </summary>
        [RequiredEnum]
        public Module Module { get; set; }

        /// <summary>
        /// The desired action to take with the record
        /// </summary>
        [RequiredEnum]
        public ModuleContext ModuleContext { get; set; }

        /// <summary>
        /// The "ExternalID" of the object you are trying to Modify or Record.  Must not be used to transmit protected health information (PHI). Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [MaxLength(50)]
        public string ModuleEditableExternalID { get; set; }

        /// <summary>
        /// Information about the user accessing the module
        /// </summary>
        [Attributes.Required]
        public User User { get; set; }

        /// <summary>
        /// Information about the patient
        /// </summary>
        public Patient Patient { get; set; }

        /// <summary>
        /// The medications to be acted upon
        /// </summary>
        public List<Medication> MedicationList { get; set; }

        /// <summary>
        /// The medication intents to be acted upon
        /// </summary>
        public List<MedicationIndication> MedicationIndicationList { get; set; }

        /// <summary>
        /// The drug interaction ignore reasons to be acted upon
        /// </summary>
        public List<DrugInteractionIgnoreReason> DrugInteractionIgnoreReasonList { get; set; }

        /// <summary>
        /// The medication deny reasons to be acted upon
        /// </summary>
        public List<MedicationDenyReason> MedicationDenyReasonList { get; set; }

        /// <summary>
        /// The medication discontinue reasons to be acted upon
        /// </summary>
        public List<MedicationDiscontinueReason> MedicationDiscontinueReasonList { get; set; }

        /// <summary>
        /// The allergies to be acted upon
        /// </summary>
        public List<Allergy> AllergyList { get; set; }

        /// <summary>
        /// The AllergyReactionList to be acted upon
        /// </summary>
        public List<AllergyReaction> AllergyReactionList { get; set; }

        /// <summary>
        /// Information about the available prescribers
        /// </summary>
        public List<Prescriber> PrescriberList { get; set; }

        /// <summary>
        /// A collection of diagnoses for the patient.
        /// </summary>
        public List<Diagnosis> DiagnosisList { get; set; }

        /// <summary>
        /// The vital set for the patient.
        /// </summary>
        public VitalSet VitalSet { get; set; }

        /// <summary>
        /// Collection of queue items to acted upon.
        /// </summary>
        public List<QueueItem> QueueItemList { get; set; }

        /// <summary>
        /// Application making the call
        /// </summary>
        [RequiredEnum]
        public HostApplication HostApplication { get; set; }

        /// <summary>
        /// Specifies the version of each compatible module's UI
        /// </summary>
        public IDictionary<Module, ModuleUIVersion> ModuleUIVersions { get; set; }

        /// <summary>
        /// Maps each TokenValidation to a ValidationResult. It is lazy, so nothing runs until the
        /// results are enumerated, and a null list throws at that point. Validate repeats the same
        /// mapping inline and does not call this method.
        /// </summary>
        private IEnumerable<ValidationResult> ValidateResults(List<TokenValidation> validations)
        {
            foreach (var validation in validations)
            {
                // A result is tied to a member only when a name is present. Without a name it
                // becomes an object-level error.
                if (!string.IsNullOrEmpty(validation.MemberName))
                {
                    yield return new ValidationResult(validation.Message,
                        new[] { validation.MemberName });
                }
                else
                {
                    yield return new ValidationResult(validation.Message);
                }
            }
        }

        /// <summary>
        /// Adds results only when GetValidations returns true. When it returns false, the request
        /// yields no extra errors beyond what the attributes report.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Filled by the out parameter. It is read only when GetValidations returns true.
            List<TokenValidation> validations;

            // The return value decides whether the list is read at all.
            if (ValidationHelper.GetValidations(this, out validations))
            {

                foreach (var validation in validations)
                {
                    // Binding the error to a member name lets callers show it against that field.
                    // An empty name produces a general error instead.
                    if (!string.IsNullOrEmpty(validation.MemberName))
                    {
                        yield return new ValidationResult(validation.Message,
                            new[] { validation.MemberName });
                    }
                    else
                    {
                        yield return new ValidationResult(validation.Message);
                    }
                }
            }
        }
    }
}
