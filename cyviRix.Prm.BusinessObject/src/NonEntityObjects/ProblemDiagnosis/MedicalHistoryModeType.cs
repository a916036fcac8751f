namespace cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis
{
    /// <summary>
    /// Which entries a medical history list shows: problems, diagnoses or both.
    /// </summary>
    public enum MedicalHistoryModeType
    {
        Both,
        Problem,
        Diagnosis,
        ProblemDiagnosis
    }
}
