/*
 * Customer record for the directory API with data annotations: a numeric ID and GUID key, a type,
 * an optional external ID of up to 50 characters, a required name of up to 255, and settings such
 * as an API version, an SMS flag and an identity client ID.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class Customer
    {
        /// <summary>
        /// ReadOnly only marks the property in component metadata, and the setter still accepts
        /// values.
        /// </summary>
        [ReadOnly(true)]
        public int ID { get; set; }

        public CustomerType CustomerType { get; set; }

        [ReadOnly(true)]
        public Guid Key { get; set; }

        [MaxLength(50)]
        public string ExternalID { get; set; }

        [Required]
        [MaxLength(255)]
        public string Name { get; set; }

        public string EPCSKey { get; set; }

        public ApiVersion ApiVersion { get; set; }

        public string InfinIdOrganizationName { get; set; }

        public bool IsSMSDisabled { get; set; }

        public int IdentityClientID { get; set; }

    }
}
