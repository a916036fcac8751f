/*
 * Postal address for eligibility data, limited to 55 characters for each address line, 30 for
 * city, 2 for state and 15 for ZIP code.
 */
using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.ErxEligibilityAPI.Models
{
    public class Address
    {
        [MaxLength(55)]
        public string AddressLine1 { get; set; }
        [MaxLength(55)]
        public string AddressLine2 { get; set; }
        [MaxLength(30)]
        public string City { get; set; }
        [MaxLength(2)]
        public string State { get; set; }
        [MaxLength(15)]
        public string ZipCode { get; set; }
    }
}
