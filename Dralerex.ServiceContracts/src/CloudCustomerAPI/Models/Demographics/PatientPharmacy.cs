/*
 * Links a patient to a pharmacy, identified by both PharmacyID and NCPDPID, and flags whether it
 * is the patient's default pharmacy.
 */
using System.ComponentModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class PatientPharmacy
    {
        public string PatientID { get; set; }

        public bool IsDefaultPharmacy { get; set; }

        public string PharmacyID { get; set; }

        public string NCPDPID { get; set; }

        [ReadOnly(true)]
        public string PatientPharmacyID { get; set; }
    }
}
