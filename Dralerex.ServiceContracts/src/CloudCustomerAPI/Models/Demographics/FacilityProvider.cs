using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// One provider at one facility with that facility's prescribing rights.
    /// </summary>
    public class FacilityProvider
    {
        /// <summary>
        /// Key of this provider-facility link.
        /// </summary>
        public string FacilityProviderID { get; set; }
        /// <summary>
        /// If this is true, then this is the default provider for this InternalMedicalFacility.
        /// When sent in a <see cref="UpsertProviderRequest"/>, then check to see if there is
        /// an existing value already associated with this InternalMedicalFacility. If so, then
        /// unset that value before creating this new record.
        /// </summary>
        public bool IsPrimaryFacility { get; set; }

        /// <summary>
        /// The provider half of the link.
        /// </summary>
        public string ProviderID { get; set; }

        /// <summary>
        /// The facility half of the link.
        /// </summary>
        public string InternalFacilityID { get; set; }

        /// <summary>
        /// Empty or null means no prescriber ID, which IsPrescriber treats as not a prescriber.
        /// </summary>
        public string SPI { get; set; }

        /// <summary>
        /// New prescription rights at this facility.
        /// </summary>
        public bool IsNewRxAllowed { get; set; }

        /// <summary>
        /// Refill rights at this facility.
        /// </summary>
        public bool IsRefillAllowed { get; set; }

        /// <summary>
        /// Null when eRx has not been activated here.
        /// </summary>
        public DateTime? ErxActiveDate { get; set; }

        /// <summary>
        /// EPCS status; IsPrescriber reads only IsEpcsAllowed, not this field.
        /// </summary>
        public EPCSStatus? EpcsStatus { get; set; }
        /// <summary>
        /// Indicates if electronic prescribing of controlled substances is allowed
        /// </summary>
        public bool IsEpcsAllowed { get; set; }
        /// <summary>
        /// If SPI isn't set (meaning this isn't a prescriber), or the SPI is set but has an <see cref="EPCSStatus"/> of 'None',
        /// then this is false. When <see cref="FacilityProvider"/> is a prescriber.
        /// </summary>
        public bool IsPrescriber
        {
            // All three rules must hold: an SPI, new-Rx or refill rights, and EPCS allowed. For
            // example, an SPI with refill rights but no EPCS gives false.
            get
            {
                // Checked first, so a provider with no SPI is never a prescriber, whatever the
                // other flags say.
                if (String.IsNullOrEmpty(SPI)) return false;                    // no SPI no prescriber
                else if (!IsRefillAllowed && !IsNewRxAllowed) return false;     // prescriber with no RE/RR or NR/NEWRX writes
                else if (!IsEpcsAllowed) return false;                          // prescriber with no EPCS privelege
                else return true;
            }
        }
    }
}
