/*
 * Holds one email address owned by an entity, with its email type and a preferred contact flag.
 */
using System;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CodeMaps;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class EmailAddress
    {
        /// <summary>
        /// Both IDs must be exactly 10 characters long; EntityID is Required, and EmailAddressID is
        /// marked read-only.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string EmailAddressID { get; set; }

        [Required]
        [MinLength(10)]
        [MaxLength(10)]
        public string EntityID { get; set; }

        public CodeMapName.EmailAddressType Type { get; set; }

        public string Email { get; set; }

        public bool IsPreferredContactPoint { get; set; }
    }
}
