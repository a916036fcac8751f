using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.History
{
    public partial class DeleteLinearHistoryRequestDto
    {
        public object[] PatientHistoryId { get; set; }
        public string Reason { get; set; }
    }

    public partial class HistoryCommentDto
    {
        public string Comment { get; set; }
        public DateTime? CommentDate { get; set; }
        public Guid Id { get; set; }
    }

    /// <summary>A history group's questions and the answers each may take, as the note's history tile offers them.</summary>
    public partial class HistoryGroupConfigurationDto
    {
        public Guid HistoryGroupId { get; set; }
        public string Name { get; set; }
        public string QuestionHeader { get; set; }
        public string AnswerHeader { get; set; }
        public short DisplayTypeId { get; set; }
        public bool AllowDuplicate { get; set; }
        public bool RequireDateField { get; set; }
        public List<HistoryQuestionDto> Questions { get; set; } = new List<HistoryQuestionDto>();
    }

    public partial class HistoryQuestionDto
    {
        public Guid QuestionId { get; set; }
        public string Name { get; set; }
        public bool AllowMultiple { get; set; }
        public bool RequiresAnswer { get; set; }
        public List<HistoryAnswerDto> Answers { get; set; } = new List<HistoryAnswerDto>();
    }

    public partial class HistoryAnswerDto
    {
        public Guid AnswerId { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A history group (pane) of the history tile, with how many current items the patient has in it.</summary>
    public partial class HistoryGroupDto
    {
        public short DisplayTypeId { get; set; }
        public short ClassTypeId { get; set; }
        public int DisplayOrder { get; set; }
        public int ItemCount { get; set; }
    }

    public partial class HistoryRemovalResultDto
    {
        public bool IsAllowed { get; set; }
        public string Message { get; set; }
    }

    public partial class ImmunizationHistoryDeleteDto
    {
        public Guid ImmunizationHistoryId { get; set; }
        public string Reason { get; set; }
    }

    /// <summary>One immunization of the patient (ImmunizationHistory); Id is empty for a new one.</summary>
    public partial class ImmunizationHistoryDto
    {
        public Guid? Id { get; set; }
        public Guid? VisitId { get; set; }
        public Guid VaccineId { get; set; }
        public string VaccineName { get; set; }
        public Guid TypeofVaccineId { get; set; }
        public string TypeofVaccineName { get; set; }
        public DateTime? AdministeredDate { get; set; }
        public string AdministeredDateName { get; set; }
        public string Dose { get; set; }
        public string Units { get; set; }
        public string LotNumber { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public Guid VaccineSiteId { get; set; }
        public Guid VaccineRouteId { get; set; }
        public Guid VaccineMfrId { get; set; }
        public Guid ImmzHistorySourceId { get; set; }
        public bool PatientRefused { get; set; }
        public Guid ImmzRefusalId { get; set; }
        public string Notes { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? InactiveDate { get; set; }
    }

    public partial class PatientFamilyHistoryDeleteItemDto
    {
        public Guid PatientFamilyHistoryId { get; set; }
        public string Reason { get; set; }
    }

    /// <summary>A disease of a relative (PatientFamilyHistoryDisease); Id is empty for a new one.</summary>
    public partial class PatientFamilyHistoryDiseaseDto
    {
        public Guid? Id { get; set; }
        public Guid PatientFamilyHistoryId { get; set; }
        public Guid HxRelationshipId { get; set; }
        public Guid DiseaseId { get; set; }
        public string Name { get; set; }
        public bool IsCauseOfDeath { get; set; }
        public bool Denies { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>A relative of the patient (PatientFamilyHistory) and the diseases recorded for it; Id is empty for a new one.</summary>
    public partial class PatientFamilyHistoryDto
    {
        public Guid? Id { get; set; }
        public Guid HxRelationshipId { get; set; }
        public string Relationship { get; set; }
        public string Name { get; set; }
        public bool IsMaternal { get; set; }
        public bool IsPaternal { get; set; }
        public bool NoKnownDisease { get; set; }
        public bool Unknown { get; set; }
        public DateTime? BirthDate { get; set; }
        public DateTime? DeathDate { get; set; }
        public string Notes { get; set; }
        public DateTime? ActiveDate { get; set; }
        public Guid? VisitId { get; set; }
        public List<PatientFamilyHistoryDiseaseDto> Diseases { get; set; } = new List<PatientFamilyHistoryDiseaseDto>();
    }

    /// <summary>
    /// One history item of a group (PatientHistory) with its questions and answers (PatientHistoryDetail), as the
    /// history tile writes it; PatientHistoryId is empty for a new item.
    /// </summary>
    public partial class PatientHistoryDto
    {
        public Guid? PatientHistoryId { get; set; }
        public Guid HistoryGroupId { get; set; }
        public Guid? VisitId { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string Notes { get; set; }
        public string Answer { get; set; }
        public bool CanModify { get; set; }
        public List<PatientHistoryDetailDto> Details { get; set; } = new List<PatientHistoryDetailDto>();
    }

    public partial class PatientHistoryDetailDto
    {
        public Guid? PatientHistoryDetailId { get; set; }
        public Guid QuestionId { get; set; }
        public string QuestionName { get; set; }
        public Guid AnswerId { get; set; }
        public string AnswerName { get; set; }
        public bool Denies { get; set; }
    }

    /// <summary>The patient's current items of a group shown as lines (question: answers).</summary>
    public partial class PatientHistoryLinearDto
    {
        public Guid HistoryGroupId { get; set; }
        public string Name { get; set; }
        public List<PatientHistoryDto> Items { get; set; } = new List<PatientHistoryDto>();
    }

    /// <summary>The item as saved; ReplacedPatientHistoryId names the item of an earlier visit it ended, if any.</summary>
    public partial class PatientHistoryResultDto
    {
        public PatientHistoryDto PatientHistory { get; set; }
        public Guid? ReplacedPatientHistoryId { get; set; }
    }

    public partial class PatientHistoryTabularDeleteDto
    {
        public Guid PatientHistoryId { get; set; }
        public Guid VisitId { get; set; }
        public string Reason { get; set; }
    }

    /// <summary>The patient's current items of a group shown as a table: a column per question of the group, a row per item.</summary>
    public partial class PatientHistoryTabularDto
    {
        public Guid HistoryGroupId { get; set; }
        public string Name { get; set; }
        public List<HistoryQuestionDto> Columns { get; set; } = new List<HistoryQuestionDto>();
        public List<PatientHistoryDto> Rows { get; set; } = new List<PatientHistoryDto>();
    }

    public partial class PatientMedicalDeviceDto
    {
    }

    public partial class PatientProcedureHistoryDeleteDto
    {
        public Guid PatientProcedureHistoryId { get; set; }
        public string Reason { get; set; }
    }

    /// <summary>
    /// A row of the patient's procedure history (PatientProcedureHistory); GroupingId ties the rows of one procedure
    /// over time. Id is empty for a new procedure, which names a procedure history term or a procedure.
    /// </summary>
    public partial class PatientProcedureHistoryDto
    {
        public Guid? Id { get; set; }
        public Guid GroupingId { get; set; }
        public Guid HistoryGroupId { get; set; }
        public Guid ProcedureHistoryTermId { get; set; }
        public Guid ProcedureId { get; set; }
        public string Code { get; set; }
        public string TermName { get; set; }
        public string ShortDescription { get; set; }
        public Guid ProcedureHistoryStatusId { get; set; }
        public string Status { get; set; }
        public DateTime? PerformDate { get; set; }
        public DateTime? ResultDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public string Notes { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? InactiveDate { get; set; }
        public bool IsDelete { get; set; }
        public bool IsCurrent { get; set; }
        public Guid? VisitId { get; set; }
    }

    /// <summary>The types of vaccine a procedure gives (RelProcedureTypeofVaccine).</summary>
    public partial class ProcedureTypeofVaccineDto
    {
        public Guid ProcedureId { get; set; }
        public List<HistoryAnswerDto> TypeofVaccines { get; set; } = new List<HistoryAnswerDto>();
    }

    public partial class UpdateImmunizationHistoryResponseDto
    {
        public List<ImmunizationHistoryDto> Immunizations { get; set; } = new List<ImmunizationHistoryDto>();
        public List<string> Errors { get; set; } = new List<string>();
    }

    /// <summary>
    /// The patient's vaccine card: a row per vaccine of the card (ListVaccineAdmin) with the immunizations filed
    /// under it, and rows for the immunizations no vaccine of the card takes.
    /// </summary>
    public partial class VaccineCardDto
    {
        public Guid? VaccineAdminId { get; set; }
        public string Name { get; set; }
        public List<VaccineCardRowDto> Rows { get; set; } = new List<VaccineCardRowDto>();
    }

    public partial class VaccineCardRowDto
    {
        public Guid VaccineId { get; set; }
        public string VaccineName { get; set; }
        public int RoutineDoses { get; set; }
        public int DosesGiven { get; set; }
        public List<ImmunizationHistoryDto> Immunizations { get; set; } = new List<ImmunizationHistoryDto>();
    }
}
