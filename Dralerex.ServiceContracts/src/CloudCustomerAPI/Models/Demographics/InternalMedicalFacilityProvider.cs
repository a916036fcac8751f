using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// A provider's link to one internal facility, with per-facility prescribing settings.
    /// </summary>
    public class InternalMedicalFacilityProvider : Provider
    {
        /// <summary>
        /// Null when no EPCS status is recorded; kept apart from the EPCSAllowed flag.
        /// </summary>
        public EPCSStatus? EPCSStatus { get; set; }

        /// <summary>
        /// The facility this row ties the provider to.
        /// </summary>
        public string InternalMedicalFacilityID { get; set; }

        /// <summary>
        /// Facility name carried with the link.
        /// </summary>
        public string InternalMedicalFacilityName { get; set; }

        /// <summary>
        /// String link to the facility's entity record.
        /// </summary>
        public string InternalMedicalFacilityEntityID { get; set; }

        /// <summary>
        /// Indicates if electronic prescribing of controlled substances is allowed
        /// </summary>
        public bool EPCSAllowed { get; set; }

        /// <summary>
        /// Null when eRx has not been activated.
        /// </summary>
        public DateTime? ErxActiveDate { get; set; }
        /// <summary>
        /// Once a provider has another InternalMedicalFacility associated with their record, this value will be True
        /// </summary>
        public bool IsProvidersPrimaryFacility { get; set; }
        /// <summary>
        /// Setting this to true is what will make the provider a 'prescriber' for use in prescription writing
        /// </summary>
        public bool NewRxAllowed { get; set; }

        /// <summary>
        /// Refill permission, held apart from NewRxAllowed.
        /// </summary>
        public bool RefillAllowed { get; set; }

        /// <summary>
        /// The provider ID as it appears on the link record.
        /// </summary>
        public string InternalProviderProviderID { get; set; }

        /// <summary>
        /// Prescriber ID; an empty value means the provider is not a prescriber.
        /// </summary>
        public string ProviderSPI { get; set; }

        /// <summary>
        /// Marked read-only, so clients do not set it.
        /// </summary>
        [ReadOnly(true)]
        public string InternalMedicalFacilityProviderID { get; set; }
    }
}
