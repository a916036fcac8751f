using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// Represents a legal entity such as a company and/or organization
    /// </summary>
    public class Organization : Entity
    {
        /// <summary>
        /// Exactly 10 characters and assigned by the service.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string OrganizationID { get; set; }

        /// <summary>
        /// Required; an organization without a name fails validation.
        /// </summary>
        [Required]
        public string Name { get; set; }
    }
}
