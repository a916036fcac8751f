/*
 * A patient is a person plus a medical record number; its search adds active-status and care
 * provider filters.
 */
namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    public class Patient : Person
    {
        public string MedicalRecordNumber { get; set; }
    }

    public class PatientSearchRequest : PersonSearchRequest
    {
        public bool? IsActive { get; set; }
        public long? CareProviderID { get; set; }
    }
}
