/*
 * Plain data shapes for patient results: lab results with their value rows and attachments,
 * medication allergy groups, reference material and a vitals grid. In RecentPatientVitalsDto,
 * Columns hold VitalColumn entries, each VitalRow holds VitalObservation cells, and each cell
 * points back at the VitalColumn it falls under. Nothing here has logic and no collection is
 * initialised, so every list stays null until set.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.FND.PatientStory;
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.Lists;
using AppService.Core.Models.PatientPortal;

namespace AppService.Core.Models.Patients.Results
{
    public partial class ComprehensivePatientVitalsDto
    {
    }

    public partial class PatientLabResultValueDto
    {
        public string AbnormalFlagCode { get; set; }
        public string ApprovedBy { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public string ExternalId { get; set; }
        public string Labratory { get; set; }
        public Guid LabratoryId { get; set; }
        /// <summary>
        /// NormalMin, NormalMax and Value are all strings, so a numeric range check has to parse
        /// them; nothing here validates them.
        /// </summary>
        public string NormalMax { get; set; }
        public string NormalMin { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Both uids are non-nullable Guids, so an unset one reads as Guid.Empty.
        /// </summary>
        public Guid ObservationItemUid { get; set; }
        public Guid ObservationValueUid { get; set; }
        public string Status { get; set; }
        public string Unit { get; set; }
        public string Value { get; set; }
    }

    public partial class PatientLabResultsDto
    {
        public IEnumerable<DbAttachmentDto> AttachmentInfos { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Result is the one header record, while Results below is the sequence of its value rows;
        /// the names differ only by the plural.
        /// </summary>
        public PatientResultsDto Result { get; set; }
        public IEnumerable<PatientLabResultValueDto> Results { get; set; }
    }

    public partial class PatientMedicationAllergyGroupDto
    {
        public string Allergen { get; set; }
        public Guid PatientHistoryId { get; set; }
        public List<PatientMedicationAllergyDto> PatientMedicationAllergy { get; set; }
        public Guid? VisitId { get; set; }
        /// <summary>
        /// VisitIsCompleted is a plain bool beside nullable visit ids, so a group without a visit
        /// still reads false there.
        /// </summary>
        public bool VisitIsCompleted { get; set; }
        public Guid? VisitTypeId { get; set; }
    }

    public partial class PatientResultsDto
    {
        public string AttachmentType { get; set; }
        public string Description { get; set; }
        public Guid Id { get; set; }
        public DateTime? OrderDate { get; set; }
        public Guid PatientUid { get; set; }
        public Guid? RelAttachmentGroupUid { get; set; }
        public string Result { get; set; }
        public DateTime? ResultDate { get; set; }
        public DateTime? ResultDateTime { get; set; }
        public string Status { get; set; }
        public string Urgency { get; set; }
    }

    public partial class RecentPatientVitalsDto
    {
        public List<VitalColumn> Columns { get; set; }
        public List<VitalRow> Rows { get; set; }
    }

    public partial class ReferenceMaterialInfoDto
    {
        public IList<EduFormGroupDto> EducationalMaterial { get; set; }
        public IList<LanguageDto> Languages { get; set; }
    }

    public partial class VitalColumn
    {
        public string Name { get; set; }
        public DateTime ObservationDateTime { get; set; }
        public Guid ObservationOrderId { get; set; }
    }

    public partial class VitalObservation
    {
        public VitalColumn Column { get; set; }
        public bool IsInRange { get; set; }
        public string Value { get; set; }
    }

    public partial class VitalRow
    {
        public int DisplayOrder { get; set; }
        /// <summary>
        /// HasObservationValues is a stored flag, not computed from Observations, so whoever builds
        /// the row must set it to match.
        /// </summary>
        public bool HasObservationValues { get; set; }
        public string Name { get; set; }
        public Guid ObservationItemId { get; set; }
        public List<VitalObservation> Observations { get; set; }
    }

    public partial class VitalRowDto<T>
    {
        public List<Observation> Observations { get; set; }
    }
}
