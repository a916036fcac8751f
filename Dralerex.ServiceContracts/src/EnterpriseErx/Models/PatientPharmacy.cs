/*
 * A Pharmacy plus its own ID and whether it is the patient's default.
 */
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class PatientPharmacy : Pharmacy
    {
        public long ID { get; set; }

        public bool IsDefault { get; set; }
    }
}
