using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Dralerex.ServiceContracts.CodeMaps;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// An entity is a person or a legal entity(company and/or organization) that has an address(s). It can have phone number(s), email address(s).
    /// </summary>
    public class Entity
    {
        /// <summary>
        /// IDs across these models are exactly 10 characters; ReadOnly marks them as assigned by
        /// the service, not the caller.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string EntityID { get; set; }

        /// <summary>
        /// Also read only; the caller does not choose the entity kind.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        public EntityType EntityType { get; set; }
    }
}
