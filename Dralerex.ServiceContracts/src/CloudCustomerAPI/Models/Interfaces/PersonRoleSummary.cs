
/*
 * Summary of a person's roles: entity, patient ID with medical record number, guarantor ID with
 * account number, and emergency-contact ID.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class PersonRoleSummary
    {
        public string PersonId { get; set; }

        public string EntityId { get; set; }

        public string PatientId { get; set; }

        public string MedicalRecordNumber { get; set; }

        public string GuarantorId { get; set; }

        public string AccountNumber { get; set; }

        public string EmergencyContactId { get; set; }
    }
}
