using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// Looks up phones for several entities at once; Required rejects only null.
    /// </summary>
    public class PhoneSearchRequest
    {
        /// <summary>
        /// Valid values are Patient, HCW, MedicalFacility, Organization, and Entity.
        /// </summary>
        [Required]
        public IList<string> EntityIDs { get; set; }
    }
}
