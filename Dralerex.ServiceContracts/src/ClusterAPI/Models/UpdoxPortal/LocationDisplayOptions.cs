/*
 * Chooses which location details a portal shows: about-us text, fax, phone, address, hours and
 * email.
 */
using System.ComponentModel;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.LocationDisplayOptions"/>
    public class LocationDisplayOptions
	{
        /// <summary>
        /// DefaultValue is metadata for serializers and designers and assigns nothing, so each flag
        /// starts false until set.
        /// </summary>
        [DefaultValue(false)]
        public bool AboutUs { get; set; }

        [DefaultValue(true)]
        public bool FaxNumber { get; set; }

        [DefaultValue(true)]
        public bool PhoneNumber { get; set; }

        [DefaultValue(true)]
        public bool Address { get; set; }

        [DefaultValue(false)]
        public bool Hours { get; set; }

        [DefaultValue(true)]
        public bool EmailAddress { get; set; }
    }
}
