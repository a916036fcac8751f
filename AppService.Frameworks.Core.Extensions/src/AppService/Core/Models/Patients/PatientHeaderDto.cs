using System;

namespace AppService.Core.Models.Patients
{
    /// <summary>What the header above a patient's screens shows: who the patient is and the plan the patient is insured by first.</summary>
    public partial class PatientHeaderDto
    {
        public DateTime? Birthdate { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string Gender { get; set; }
        public string InsuranceCarrier { get; set; }
        public string InsurancePlan { get; set; }
        public string LastName { get; set; }
        public string MedicalRecordNumber { get; set; }
        public string MiddleName { get; set; }
        public Guid PatientId { get; set; }
        public string PlanMemberId { get; set; }
    }
}
