namespace AppService.DomainLayer.Patients.Entities
{
    /// <summary>
    /// The status of a patient medication at a given date (PatientMedicationEntity.CalculatlanleRiationStatus).
    /// </summary>
    public enum MedicationStatus
    {
        Null,
        Active,
        Future,
        Discontinued,
        ManuallyDiscontinued,
        Refilled,
        Deleted,
        MaintenanclanleRiation
    }
}
