/*
 * Holds one phone number owned by an entity, split into area code, number and extension, with its
 * phone type.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class Phone
    {
        /// <summary>
        /// Both IDs are exactly 10 characters; EntityID is Required and PhoneID is marked
        /// read-only.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string PhoneID { get; set; }

        [Required]
        [MinLength(10)]
        [MaxLength(10)]
        public string EntityID { get; set; }

        public string AreaCode { get; set; }

        public string Number { get; set; }

        public string Extension { get; set; }

        public CodeMapName.PhoneType PhoneType { get; set; }

        /// <summary>
        /// Unlike Address and EmailAddress, this flag is nullable, so it can stay unset instead of
        /// defaulting to false.
        /// </summary>
        public Nullable<bool> IsPreferredContactPoint { get; set; }
    }
}
