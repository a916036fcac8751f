/*
 * Person on an eligibility request, used for both subscriber and patient, with a required external
 * ID, names, gender, birth date and address, and an SSN of at most nine characters.
 */
using Dralerex.ServiceContracts.EnterpriseErx;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ErxEligibilityAPI.Models
{
    public class Subscriber
    {
        [Required, MaxLength(50)]
        public string ExternalID { get; set; }
        [MaxLength(9)]
        public string SocialSecurityNumber { get; set; }
        [Required, MaxLength(35)]
        public string FirstName { get; set; }
        [Required, MaxLength(60)]
        public string LastName { get; set; }
        [MaxLength(35)]
        public string MiddleName { get; set; }
        [MaxLength(10)]
        public string Suffix { get; set; }
        /// <summary>
        /// EnumDataType fails a Gender value that is not a named member, such as an out-of-range
        /// number cast to Gender.
        /// </summary>
        [Required, EnumDataType(typeof(Gender))]
        public Gender Gender { get; set; }
        /// <summary>
        /// Nullable so that Required can fail when no birth date is given, since a plain DateTime
        /// always has a value.
        /// </summary>
        [Required]
        public DateTime? DateOfBirth { get; set; }
        [Required]
        public Address Address { get; set; }
    }
}
