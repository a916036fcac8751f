namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Patients
{
    /// <summary>The "assessmentUpdated" answer: what the assessments dialog changed.</summary>
    public class AssessmentsUpdatedDto
    {
        public bool AssessmentUpdated { get; set; }
        public bool ProcedureUpdated { get; set; }
        public bool DiagnosisUpdated { get; set; }
    }
}
