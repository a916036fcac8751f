/*
 * Extends MedicalFacility with its own ten-character identifier, marked ReadOnly and checked for
 * exact length.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class ExternalMedicalFacility : MedicalFacility
    {
        [ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string ExternalMedicalFacilityID { get; set; }
    }
}
