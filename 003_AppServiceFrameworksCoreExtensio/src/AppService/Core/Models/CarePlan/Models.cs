using System;
using System.Collections.Generic;

namespace AppService.Core.Models.CarePlan
{
    public partial class CarePlanDto
    {
        public object[] PatientCarePlanUid { get; set; }
    }

    public partial class CarePlanListDto
    {
        public List<CarePlanDto> CarePlans { get; set; }
    }

    public partial class CarePlanListItemDto
    {
    }

    public partial class CareplanItemStatusDto
    {
    }

    public partial class GoalDto
    {
        public Guid PatientCarePlanUid { get; set; }
    }

    public partial class GoalOperatorDto
    {
    }

    public partial class GoalReviewDto
    {
    }

    public partial class HealthConcernDto
    {
    }

    public partial class InterventionDto
    {
    }

    public partial class PatientHistoryItemDto
    {
        public DateTime? ActiveDate { get; set; }
        public string AnswerValue { get; set; }
        public string HistoryGroupName { get; set; }
        public Guid PatientHistoryDetailId { get; set; }
        public Guid PatientHistoryId { get; set; }
        public string QuestionValue { get; set; }
    }

    public partial class PatientObservationValueDto
    {
    }

    public partial class PatientProblemDiagnosisItemDto
    {
    }

    public partial class SearchResultCarePlanDto
    {
        public Guid CarePlanUid { get; set; }
        public string Name { get; set; }
    }

    public partial class SearchResultGoalDto
    {
        public string AnswerName { get; set; }
        public Guid AnswerUid { get; set; }
        public Guid GoalUid { get; set; }
        public string GoalValue { get; set; }
        public string Name { get; set; }
        public Guid ObservationItemUid { get; set; }
        public string ObservationName { get; set; }
        public int? Operator { get; set; }
        public string QuestionName { get; set; }
        public Guid QuestionUid { get; set; }
        public decimal? Value1 { get; set; }
        public decimal? Value2 { get; set; }
    }

    public partial class SearchResultHealthConcernDto
    {
    }

    public partial class SearchResultObservationDto
    {
    }

    public partial class SearchResultPatientObservationDto
    {
    }

    public partial class SearchResultPersonDto
    {
        public string Address { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public bool IsProvider { get; set; }
        public string LastName { get; set; }
        public string Notes { get; set; }
        public Guid? PersonContactUid { get; set; }
        public Guid PersonUid { get; set; }
        public Guid? ProviderUid { get; set; }
        public string Relationship { get; set; }
        public string Specialty { get; set; }
        public Guid? UserUid { get; set; }
    }
}
