/*
 * Filters a resource lookup by name and facility, with flags that limit results to health care
 * workers or to equipment.
 */
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
    public class ResourceFilteredRequest
    {
        public bool OnlyHealthCareWorkers { get; set; }

        public bool OnlyEquipment { get; set; }

        public string Name { get; set; }

        public string InternalMedicalFacilityID { get; set; }

    }
}
