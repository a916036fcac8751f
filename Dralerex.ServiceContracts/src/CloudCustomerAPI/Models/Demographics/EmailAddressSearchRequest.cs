using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// Looks up emails for several entities at once; Required rejects only null, so an empty list
    /// passes.
    /// </summary>
    public class EmailAddressSearchRequest
    {
        /// <summary>
        /// Valid values are Patient, HCW, MedicalFacility, Organization, and Entity.
        /// </summary>
        [Required]
        public IList<string> EntityIDs { get; set; }
    }
}
