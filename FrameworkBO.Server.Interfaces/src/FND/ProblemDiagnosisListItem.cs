namespace FrameworkBO.Server.Interfaces.FND
{
    /// <summary>
    /// One row of a patient's problem and diagnosis list, with the plan written for it at the previous visit.
    /// </summary>
    public class ProblemDiagnosisListItem
    {
        public class DxPlan
        {
            public string Text { get; set; }
        }

        public string Code10 { get; set; }
        public DxPlan PreviousDxPlan { get; set; }
    }
}
