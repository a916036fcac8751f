using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    /// <summary>
    /// A phone number together with its type. When a Phone object is supplied, both members are
    /// required, even though the owning property may be null.
    /// </summary>
    public class Phone
    {
        /// <summary>
        ///  Phone number
        /// </summary>
        [Required]
        [PhoneNumber]
        public string Number { get; set; }

        /// <summary>
        /// Phone number type.
        /// </summary>
        [RequiredEnum]
        public PhoneType Type { get; set; }

    }
}
