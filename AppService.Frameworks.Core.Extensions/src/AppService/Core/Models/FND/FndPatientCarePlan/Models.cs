namespace AppService.Core.Models.FND.FndPatientCarePlan
{
    /// <summary>The note's care plan: the health concerns of the patient's problems.</summary>
    public partial class FndCarePlanDto
    {
        public System.Guid PatientCarePlanUid { get; set; }
        public System.Collections.Generic.List<FndHealthConcernDto> HealthConcerns { get; set; }
    }

    public partial class FndGoalReviewTextDto
    {
        public string goalReviewText { get; set; }
        public bool achieved { get; set; }
    }

    public partial class FndGoalTextDto
    {
        public string goalText { get; set; }
    }

    /// <summary>The health concern of one problem (or diagnosis) with the texts of its goal, intervention and goal review.</summary>
    public partial class FndHealthConcernDto
    {
        public System.Guid HealthConcernUid { get; set; }
        public System.Guid GroupingUid { get; set; }
        public System.Guid ProblemDxHistoryUid { get; set; }
        public string Concern { get; set; }
        public System.Guid StatusUid { get; set; }
        public bool IsRisk { get; set; }
        public string Notes { get; set; }
        public System.Guid GoalHistoryUid { get; set; }
        public string TextIntervention { get; set; }
        public string TextGoalReview { get; set; }
    }

    public partial class FndInterventionTextDto
    {
        public string interventionText { get; set; }
    }

    /// <summary>A goal of the note's care plan on an observation item, with the patient's last value of it.</summary>
    public partial class FndObservationGoalDto
    {
        public System.Guid GoalHistoryUid { get; set; }
        public System.Guid GroupingUid { get; set; }
        public System.Guid ObservationItemUid { get; set; }
        public string ObservationName { get; set; }
        public string GoalValue { get; set; }
        public decimal? Value1 { get; set; }
        public decimal? Value2 { get; set; }
        public int? Operator { get; set; }
        public bool Achieved { get; set; }
        public string LastValue { get; set; }
        public System.DateTime? LastValueDate { get; set; }
    }
}
