/*
 * Provider on an eligibility request. External ID, names, address and NPI are required, and the
 * names have length limits.
 */
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ErxEligibilityAPI.Models
{
    public class Provider
    {
        [Required, MaxLength(50)]
        public string ExternalID { get; set; }
        [Required,MaxLength(35)]
        public string FirstName { get; set; }
        [Required,MaxLength(60)]
        public string LastName { get; set; }
        [MaxLength(35)]
        public string MiddleName { get; set; }
        [MaxLength(10)]
        public string Suffix { get; set; }
        [Required]
        public Address Address { get; set; }
        /// <summary>
        /// MinLength and MaxLength of 10 together require exactly ten characters, so a 9- or
        /// 11-character NPI fails.
        /// </summary>
        [Required, MinLength(10), MaxLength(10)]
        public string NPI { get; set; }
    }
}
