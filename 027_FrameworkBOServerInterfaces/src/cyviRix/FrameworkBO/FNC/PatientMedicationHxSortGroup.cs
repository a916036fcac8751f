namespace cyviRix.FrameworkBO.FNC
{
    public class PatientMedicationHxSortGroup
    {
        public string path { get; set; }
    }
}
