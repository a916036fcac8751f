namespace AppService.Core.Models.FND.FndPatientCarePlan
{
    public partial class FndCarePlanDto
    {
    }

    public partial class FndGoalReviewTextDto
    {
    }

    public partial class FndGoalTextDto
    {
        public string goalText { get; set; }
    }

    public partial class FndHealthConcernDto
    {
    }

    public partial class FndInterventionTextDto
    {
    }

    public partial class FndObservationGoalDto
    {
    }
}
