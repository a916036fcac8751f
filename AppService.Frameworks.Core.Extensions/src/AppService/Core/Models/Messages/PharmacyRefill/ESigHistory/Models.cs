/*
 * Data models for electronic prescription messages and pharmacy refill requests: a medication
 * record with its diagnoses, drug-use evaluations and structured directions, and a refill request
 * carrying both flattened patient, physician and medication strings and the full dispensed and
 * prescribed medication records. The namespace-level DrugUseEvalDto, ERxDiagnosisDto and
 * StructuredSigDto declared here are not the types ERxMedicationDto's list properties use; inside
 * ERxMedicationDto those names bind to its own nested types of the same names. Everything is plain
 * properties with no validation.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.Messages.PharmacyRefill.ESigHistory
{
    public partial class DrugUseEvalDto
    {
        /// <summary>
        /// Every field is a string; this type holds no codes as enums or numbers.
        /// </summary>
        public string AcknowledgementReason { get; set; }
        public string ClinicalSignificanceTerm { get; set; }
        public string CoAgentDescription { get; set; }
        public string ProfessionalServiceTerm { get; set; }
        public string ServiceReasonTerm { get; set; }
        public string ServiceResultTerm { get; set; }
    }

    public partial class ERxDiagnosisDto
    {
        public string ClinicalInformationQualifierTerm { get; set; }
        public string PrimaryDescription { get; set; }
        public string SecondaryDescription { get; set; }
    }

    public partial class ERxMedicationDto
    {
        /// <summary>
        /// Mixes text and typed values: Date and Quantity are strings, while the validated,
        /// delivered, written and fill dates are nullable DateTime.
        /// </summary>
        public string CodeListQualifier { get; set; }
        public string CodeListQualifierTerm { get; set; }
        public string Comment { get; set; }
        public string DEASchedule { get; set; }
        public string Date { get; set; }
        public DateTime? DateValidated { get; set; }
        public bool Daw { get; set; }
        public DateTime? DeliveredOnDate { get; set; }
        /// <summary>
        /// Diagnoses, DrugUseEvaluations and StructuredSigs resolve to
        /// ERxMedicationDto.ERxDiagnosisDto and its nested siblings, not to the classes of the same
        /// names in this file, because lookup inside a class finds its nested types first.
        /// </summary>
        public List<ERxDiagnosisDto> Diagnoses { get; set; }
        /// <summary>
        /// An array rather than a list, so its length is fixed once assigned.
        /// </summary>
        public string[] DrugCoverageStatuses { get; set; }
        public string DrugDBCode { get; set; }
        public string DrugDBCodeDescription { get; set; }
        public string DrugDBCodeQualifierCode { get; set; }
        public string DrugDBCodeQualifierTerm { get; set; }
        public List<DrugUseEvalDto> DrugUseEvaluations { get; set; }
        public short? Duration { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string FormCode { get; set; }
        public string FormCodeTerm { get; set; }
        public string FormDescription { get; set; }
        public DateTime? LastFillDate { get; set; }
        public string NDCDescription { get; set; }
        public string Name { get; set; }
        public DateTime? PeriodEnd { get; set; }
        public string PotencyUnitCode { get; set; }
        public string PriorAuthorizationCode { get; set; }
        public string PriorAuthorizationDescription { get; set; }
        public string PriorAuthorizationQualifierTerm { get; set; }
        public string PriorAuthorizationStatusTerm { get; set; }
        public string ProductCode { get; set; }
        public string ProductCodeDescription { get; set; }
        public string ProductCodeQualifierCode { get; set; }
        public string ProductCodeQualifierTerm { get; set; }
        public string Quantity { get; set; }
        public string QuantityDescription { get; set; }
        public string QuantityQualifierCode { get; set; }
        public string QuantityQualifierTerm { get; set; }
        public string RefillDescription { get; set; }
        /// <summary>
        /// Duration is a nullable short while RefillQuantity is a non-nullable short, so an unset
        /// RefillQuantity reads as 0 and cannot be told apart from an explicit zero.
        /// </summary>
        public short RefillQuantity { get; set; }
        public string RefillQuantityQualifier { get; set; }
        public string Sig { get; set; }
        public DateTime? SoldDate { get; set; }
        public string Strength { get; set; }
        public string StrengthDescription { get; set; }
        public string StrengthSourceCode { get; set; }
        public string StrengthUnits { get; set; }
        public List<StructuredSigDto> StructuredSigs { get; set; }
        public string SubstitutionTerm { get; set; }
        public DateTime? WrittenDate { get; set; }
    }

    public partial class PharmacyRefillRequestDto
    {
        /// <summary>
        /// Holds the medication in two forms: DispensedMedication and PrescribedMedication as full
        /// records, and the Medication* strings as flat text, and nothing here keeps them in step.
        /// </summary>
        public ERxMedicationDto DispensedMedication { get; set; }
        public bool IsControlledSubstanceRequest { get; set; }
        /// <summary>
        /// The patient medication, typed from the patients namespace, separate from the two eRx
        /// medication records.
        /// </summary>
        public PatientMedicationDto MatchedMedication { get; set; }
        public string MedicationComment { get; set; }
        public string MedicationDate { get; set; }
        public string MedicationName { get; set; }
        public string MedicationNdc { get; set; }
        public string MedicationPotencyUnitCode { get; set; }
        public string MedicationQuantity { get; set; }
        public string MedicationQuantityQualifier { get; set; }
        public string MedicationSig { get; set; }
        public string MedicationStrength { get; set; }
        public string MedicationStrengthUnits { get; set; }
        /// <summary>
        /// Reference numbers and patient and physician details are all strings, including
        /// PatientDob, so dates and phone numbers keep whatever format the sender used.
        /// </summary>
        public string MessageReferenceNumber { get; set; }
        public string PatientAddress { get; set; }
        public string PatientCityStateZip { get; set; }
        public string PatientDob { get; set; }
        public string PatientExternalId { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientFullName { get; set; }
        public string PatientLastName { get; set; }
        public string PatientPhone { get; set; }
        public string PatientZip { get; set; }
        public string PhysicianAddress { get; set; }
        public string PhysicianCityStateZip { get; set; }
        public string PhysicianFullName { get; set; }
        public string PhysicianPhone { get; set; }
        public string PhysicianReferenceNumber { get; set; }
        public string PhysicianReferenceType { get; set; }
        public ERxMedicationDto PrescribedMedication { get; set; }
        public string PrescriberOrderNumber { get; set; }
        /// <summary>
        /// The raw request as XML text, kept alongside the parsed fields; nothing here checks it
        /// against them.
        /// </summary>
        public string RequestXml { get; set; }
    }

    public partial class StructuredSigDto
    {
        /// <summary>
        /// Every part of the structured directions is a description string, plus SigFreeText; no
        /// field is a number or date.
        /// </summary>
        public string AdministrationTimingDescription { get; set; }
        public string BodyMetricDescription { get; set; }
        public string CalculatedDoseDescription { get; set; }
        public string DoseCompositeIndicatorTerm { get; set; }
        public string DoseDeliveryMethodDescription { get; set; }
        public string DoseDeliveryMethodModifierDescription { get; set; }
        public string DoseQuantityDescription { get; set; }
        public string DosingBasisDescription { get; set; }
        public string DurationDescription { get; set; }
        public string FrequencyDescription { get; set; }
        public string IndicationDescription { get; set; }
        public string IntervalDescription { get; set; }
        public string MaximumDoseDescription { get; set; }
        public string MaximumDoseVariableDescription { get; set; }
        public string RateOfAdministrationDescription { get; set; }
        public string RepeatingSigSequenceDescription { get; set; }
        public string RouteofAdministrationDescription { get; set; }
        public string SigFreeText { get; set; }
        public string SiteofAdministrationDescription { get; set; }
        public string StopIndicatorTerm { get; set; }
        public string TimePeriodBasisDescription { get; set; }
        public string VehicleNameDescription { get; set; }
        public string VehicleQuantityDescription { get; set; }
    }
}
