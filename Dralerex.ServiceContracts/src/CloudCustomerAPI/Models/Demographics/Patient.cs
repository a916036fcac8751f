/*
 * Extends Person with patient data: medical record number, account status, mother's names,
 * guarantor link and relationship, default provider, multiple-birth details and immunization
 * registry status. Validate enforces what the attributes cannot: date of birth and birth sex,
 * nullable on Person, are required here, and a medical record number is required once PatientID is
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Dralerex.ServiceContracts.CodeMaps;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// Represents the distinct individual who is the focus of care and/or service by a healthcare provider
    /// </summary>
    public class Patient : Person, IValidatableObject
    {
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string PatientID { get; set; }

        /// <summary>
        /// These length limits of 4 to 15 apply only when a value is present, since a null value
        /// passes MinLength and MaxLength; Validate then requires the number only for a patient
        /// that already has a PatientID.
        /// </summary>
        [MinLength(4)]
        [MaxLength(15)]
        public string MedicalRecordNumber { get; set; }

        public CodeMapName.PatientAccountStatus AccountStatus { get; set; }

        public string MothersMaidenName { get; set; }

        public string MothersFirstName { get; set; }

        public string GuarantorID { get; set; }

        public Nullable<CodeMapName.Relationship> RelationshipToGuarantor { get; set; }

        public string DefaultProviderID { get; set; }

        public string DefaultProviderLoginID { get; set; }

        public Nullable<bool> IsMultipleBirth { get; set; }

        public int BirthOrder { get; set; }

        /// <summary>
        /// Indicator if the patient has confidential doctors. 
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        public bool HasConfidentialProviders { get; set; }

        public CodeMapName.ImmunizationRegistryStatus? ImmunizationRegistryStatus { get; set; }

        [DateOnly]
        public DateTime RegistryStatusEffectiveDate { get; set; }

        /// <summary>
        /// The three checks run independently and each failure yields its own result, so a patient
        /// without an ID and with neither DateOfBirth nor BirthSex gets two results.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (this.DateOfBirth.HasValue == false)
                yield return new ValidationResult("Date of Birth is required.", new string[] { "DateOfBirth" });

            if (this.BirthSex.HasValue == false)
                yield return new ValidationResult("BirthSex is required.", new string[] { "BirthSex" });

            if ((!string.IsNullOrEmpty(this.PatientID)) && (string.IsNullOrEmpty(this.MedicalRecordNumber)))
                yield return new ValidationResult("MedicalRecordNumber is required.", new string[] { "MedicalRecordNumber" });
        }
    }
}
