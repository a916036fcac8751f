using System;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    /// <summary>
    /// Represents a surescript retry entry in the retry table
    /// </summary>
    public class Retry
    {
        /// <summary>
        /// Unique id of this retry request
        /// </summary>
        public int RetryID { get; set; }

        /// <summary>
        /// The outbound message ID of a surescripts message
        /// </summary>
        public int MessageID { get; set; }

        /// <summary>
        /// The DocumentIDTracker unique id
        /// </summary>
        public Guid ErxID { get; set; }

        /// <summary>
        /// The facility id of the request, used when prescribing
        /// </summary>
        public string FacilityID { get; set; }

        /// <summary>
        /// The error message of the last attempt
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// The number of times this entry has been attempted
        /// </summary>
        public int AttemptCount { get; set; }

        /// <summary>
        /// Marks an entry as taken so concurrent workers can skip it.
        /// </summary>
        public bool IsAttempting { get; set; }
    }
}
