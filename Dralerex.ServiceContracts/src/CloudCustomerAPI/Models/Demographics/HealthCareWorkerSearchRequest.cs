using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// Adds worker filters to the person search.
    /// </summary>
    public class HealthCareWorkerSearchRequest : PersonSearchRequest
    {
        /// <summary>
        /// A plain bool, so it cannot be left unset; false is always sent as a value.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// NPI to match.
        /// </summary>
        public string NPI { get; set; }

        /// <summary>
        /// Specialty to match.
        /// </summary>
        public string Specialty { get; set; }

        /// <summary>
        /// Returns only providers that will be required to have a resource set for the to authenticate with Hybrid
        /// </summary>
        public bool ResourcesOnly { get; set; }

        /// <summary>
        /// Worker IDs to match.
        /// </summary>
        public IList<string> HealthCareWorkerIDs { get; set; }
    }
}
