/*
 * Care plan DTOs: a plan with its health concerns, goals and interventions, a lighter list item,
 * and the search results and lookups used to fill them. Concerns, goals and interventions each
 * point back to the plan through PatientCarePlanUid and reference CareplanItemStatusDto through
 * StatusUid. Each also carries a history uid, a GroupingUid and an IsHistory flag. Goals name
 * health concerns, and interventions name goals, through lists of grouping Guids rather than
 * history ids.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.CarePlan
{
    /// <summary>A patient's care plan with its current health concerns, goals and interventions.</summary>
    public partial class CarePlanDto
    {
        /// <summary>
        /// PatientCarePlanUid is the value the plan's concerns, goals and interventions repeat in
        /// their own PatientCarePlanUid. CarePlanUid is the same kind of id that
        /// SearchResultCarePlanDto returns.
        /// </summary>
        public Guid PatientCarePlanUid { get; set; }
        public Guid CarePlanUid { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid ProviderUid { get; set; }
        public Guid VisitUid { get; set; }
        public DateTime? CreatedDate { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// The three lists have no initializer, so they are null until filled and must be checked
        /// before iterating.
        /// </summary>
        public List<HealthConcernDto> HealthConcerns { get; set; }
        public List<GoalDto> Goals { get; set; }
        public List<InterventionDto> Interventions { get; set; }
    }

    public partial class CarePlanListDto
    {
        public List<CarePlanDto> CarePlans { get; set; }
    }

    public partial class CarePlanListItemDto
    {
        /// <summary>
        /// Same scalar fields as CarePlanDto, without the three lists, plus CanEdit and
        /// DeleteReason.
        /// </summary>
        public Guid PatientCarePlanUid { get; set; }
        public Guid CarePlanUid { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid ProviderUid { get; set; }
        public Guid VisitUid { get; set; }
        public DateTime? CreatedDate { get; set; }
        public bool IsDeleted { get; set; }
        public bool CanEdit { get; set; }
        public string DeleteReason { get; set; }
    }

    public partial class CareplanItemStatusDto
    {
        public Guid StatusUid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// DisplayOrder is an int for sorting the statuses that GoalDto, HealthConcernDto and
        /// InterventionDto reference by StatusUid.
        /// </summary>
        public int DisplayOrder { get; set; }
    }

    public partial class GoalDto
    {
        public Guid PatientCarePlanUid { get; set; }
        public Guid PatientGoalHistoryUid { get; set; }
        public Guid GroupingUid { get; set; }
        public Guid GoalUid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// GoalValue is free text. Value1, Value2 and Operator hold the target as numbers and an
        /// int operator; Operator has the same type as GoalOperatorDto.Value. All three are
        /// nullable, so a goal may carry none of them.
        /// </summary>
        public string GoalValue { get; set; }
        public decimal? Value1 { get; set; }
        public decimal? Value2 { get; set; }
        public int? Operator { get; set; }
        /// <summary>
        /// ObservationItemUid, QuestionUid and AnswerUid are plain Guids, so each is always present
        /// on the object. SearchResultGoalDto carries the same three beside their display names.
        /// </summary>
        public Guid ObservationItemUid { get; set; }
        public Guid QuestionUid { get; set; }
        public Guid AnswerUid { get; set; }
        public bool Achieved { get; set; }
        public Guid StatusUid { get; set; }
        public string Notes { get; set; }
        public DateTime? ActiveDate { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsHistory { get; set; }
        public bool CanEdit { get; set; }
        /// <summary>
        /// Holds Guids named for health concern groupings, matching the GroupingUid each
        /// HealthConcernDto carries, so one goal can link to several concerns. The list is null
        /// until set.
        /// </summary>
        public List<Guid> HealthConcernGroupingUids { get; set; }
        /// <summary>
        /// Each review repeats the goal's PatientGoalHistoryUid and has its own history uid,
        /// GroupingUid and IsHistory flag.
        /// </summary>
        public List<GoalReviewDto> Reviews { get; set; }
        public string DeleteReason { get; set; }
    }

    public partial class GoalOperatorDto
    {
        public int Value { get; set; }
        public string Name { get; set; }
    }

    public partial class GoalReviewDto
    {
        public Guid PatientGoalReviewHistoryUid { get; set; }
        public Guid GroupingUid { get; set; }
        public Guid PatientGoalHistoryUid { get; set; }
        public string Comments { get; set; }
        public bool Achieved { get; set; }
        public DateTime? ActiveDate { get; set; }
        public bool IsHistory { get; set; }
        public bool CanEdit { get; set; }
    }

    public partial class HealthConcernDto
    {
        public Guid PatientHealthConcernHistoryUid { get; set; }
        public Guid GroupingUid { get; set; }
        public Guid PatientCarePlanUid { get; set; }
        public Guid HealthConcernUid { get; set; }
        public string Concern { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// IsRisk is also returned on SearchResultHealthConcernDto, so a picked search result can
        /// fill it directly.
        /// </summary>
        public bool IsRisk { get; set; }
        public Guid StatusUid { get; set; }
        public Guid PatientProblemDiagnosisUid { get; set; }
        public DateTime? ActiveDate { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsHistory { get; set; }
        public bool CanEdit { get; set; }
        public string DeleteReason { get; set; }
    }

    public partial class InterventionDto
    {
        public Guid PatientInterventionHistoryUid { get; set; }
        public Guid GroupingUid { get; set; }
        public Guid PatientCarePlanUid { get; set; }
        /// <summary>
        /// A single PatientGoalHistoryUid sits beside the GoalGroupingUids list, and nothing in
        /// this class keeps the two consistent.
        /// </summary>
        public Guid PatientGoalHistoryUid { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public Guid StatusUid { get; set; }
        public DateTime? CompletedDate { get; set; }
        public DateTime? ActiveDate { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsHistory { get; set; }
        public bool CanEdit { get; set; }
        public List<Guid> GoalGroupingUids { get; set; }
        public string DeleteReason { get; set; }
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
        public Guid ObservationValueUid { get; set; }
        public Guid ObservationItemUid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Value is a string, with Units kept apart. SearchResultPatientObservationDto has the same
        /// fields except ObservationValueUid and Units.
        /// </summary>
        public string Value { get; set; }
        public string Units { get; set; }
        public DateTime? RecordedDate { get; set; }
    }

    public partial class PatientProblemDiagnosisItemDto
    {
        public Guid PatientProblemDiagnosisHistoryUid { get; set; }
        public Guid GroupingUid { get; set; }
        public string Name { get; set; }
        public string Code9 { get; set; }
        public string Code10 { get; set; }
        public bool IsProblem { get; set; }
    }

    public partial class SearchResultCarePlanDto
    {
        public Guid CarePlanUid { get; set; }
        public string Name { get; set; }
    }

    public partial class SearchResultGoalDto
    {
        /// <summary>
        /// Repeats the goal fields of GoalDto and adds AnswerName, ObservationName and QuestionName
        /// as display text for the three uids.
        /// </summary>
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
        public Guid HealthConcernUid { get; set; }
        public string Name { get; set; }
        public bool IsRisk { get; set; }
    }

    public partial class SearchResultObservationDto
    {
        public Guid ObservationItemUid { get; set; }
        public string Name { get; set; }
    }

    public partial class SearchResultPatientObservationDto
    {
        public Guid ObservationItemUid { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public DateTime? RecordedDate { get; set; }
    }

    public partial class SearchResultPersonDto
    {
        public string Address { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public bool IsProvider { get; set; }
        public string LastName { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// PersonUid is always present, while PersonContactUid, ProviderUid and UserUid are
        /// nullable. IsProvider is a separate flag that this class does not tie to ProviderUid.
        /// </summary>
        public Guid? PersonContactUid { get; set; }
        public Guid PersonUid { get; set; }
        public Guid? ProviderUid { get; set; }
        public string Relationship { get; set; }
        public string Specialty { get; set; }
        public Guid? UserUid { get; set; }
    }
}
