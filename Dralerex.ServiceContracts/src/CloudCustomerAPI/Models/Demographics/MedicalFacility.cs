/*
 * Extends Organization with a read-only 10-character facility ID, an active flag and a facility
 * code capped at 5 characters, which InternalMedicalFacility also requires to be non-empty.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class MedicalFacility : Organization
    {
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string MedicalFacilityID { get; set; }

        public bool IsActive { get; set; }

        [MaxLength(5)]
        public string FacilityCode { get; set; }
    }
}
