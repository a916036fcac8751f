/*
 * Flat link between a patient and a pharmacy, keyed by the patient's external ID and the NCPDP
 * number, with a default flag.
 */
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class MigrationPatientPharmacy
    {
        public string PatientExternalID { get; set; }
        public string ExternalID { get; set; }
        public string Ncpdpid { get; set; }
        public bool IsDefault { get; set; }
    }
}
