/*
 * Aggregates a patient's record. It combines plain identity fields, entity collections for
 * history, medications, problems and diagnoses, and Lazy-wrapped account, insurance, contact,
 * pharmacy, immunization and portal-medication data that is produced only when first read. Two
 * computed properties derive from this state, so the Accounts loader must be assigned before
 * PrimaryAccount is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.DomainLayer.Common.Entities;

namespace AppService.DomainLayer.Patients.Entities
{
    public sealed class PatientEntity : PersonEntity
    {
        public PatientEntity()
        { }

        public PatientEntity(Guid patientId) : base(patientId)
        { }

        public IEnumerable<global::AppService.Frameworks.DomainModels.DomainModels.Rules.IDomainRuleResult> InitialRuleViolations { get; set; }

        /// <summary>
        /// Null when no rule results were supplied. True if any result is invalid, and false when
        /// all are valid or the list is empty.
        /// </summary>
        public bool? HasInitialRuleViolations => InitialRuleViolations?.Any(x => !x.IsValid);

        public string MedicalRecordNumber { get; set; }
        public string ExternalId { get; set; }
        public bool PendingUpdateRequest { get; set; }
        public DominantHandValue DominantHand { get; set; }
        public CommonProviderValue Provider { get; set; }

        public Lazy<IEnumerable<PatientAccountValue>> Accounts { get; set; }

        public DomainEntityCollection<PatientHistoryEntity> History { get; set; }
        public DomainEntityCollection<PatientMedicationEntity> Medications { get; set; }
        public DomainEntityCollection<PatientProblemEntity> Problems { get; set; }
        public DomainEntityCollection<PatientDiagnosisEntity> Diagnoses { get; set; }
        /// <summary>
        /// Reading this forces the Accounts load. It returns the first account marked main, or null
        /// if none is, and throws if Accounts was never assigned.
        /// </summary>
        public PatientAccountValue PrimaryAccount => Accounts.Value.FirstOrDefault(x => x.IsMain);

        /// <summary>
        /// String representation of Age as Years, Months or Days
        /// depending on patient age
        /// </summary>
        public string Age { get; set; }

        public Lazy<PatientInsuranceValue> Insurance { get; set; }

        public Lazy<IEnumerable<ContactPersonValue>> Contacts { get; set; }

        public Lazy<IEnumerable<PharmacyValue>> Pharmacies { get; set; }

        public Lazy<IEnumerable<VaccineValue>> Immunizations { get; set; }

        // For now, this will return all medications across all visits for the patient.
        public Lazy<IEnumerable<MedicationValue>> PatientPortalMedications { get; set; }
    }
}
