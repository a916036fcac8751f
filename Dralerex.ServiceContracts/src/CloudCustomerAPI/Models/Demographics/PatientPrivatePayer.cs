/*
 * Links a patient to a private payer and records the payer's guarantor, organization and entity
 * IDs beside this link's own ID.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class PatientPrivatePayer
    {
        public string PatientPrivatePayerID { get; set; }

        public string PrivatePayerGuarantorID { get; set; }

        public string PrivatePayerOrganizationID { get; set; }

        public string PatientID { get; set; }

        public string PrivatePayerEntityID { get; set; }
    }
}
