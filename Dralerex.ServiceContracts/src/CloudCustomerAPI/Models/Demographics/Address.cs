/*
 * Holds one postal address owned by an entity, with two street lines, city, state, address type,
 * ZIP and ZIP+4 codes, and a preferred contact flag.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CodeMaps;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class Address
    {
        /// <summary>
        /// Matching MinLength and MaxLength of 10 make both IDs exactly 10 characters; EntityID is
        /// also Required, while AddressID is marked read-only.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string AddressID { get; set; }

        [Required]
        [MinLength(10)]
        [MaxLength(10)]
        public string EntityID { get; set; }

        public string Line1 { get; set; }

        public string Line2 { get; set; }

        public string City { get; set; }

        public CodeMapName.LKUPState State { get; set; }

        public CodeMapName.AddressType AddressType { get; set; }

        public string ZipCode { get; set; }

        public string ZipPlusFourCode { get; set; }

        public bool IsPreferredContactPoint { get; set; }
    }
}
