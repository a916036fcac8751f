using System.Collections.Generic;

namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    /// <summary>
    /// Defines information passed to the drfirst ui for signing.
    /// </summary>
    public class SigningDetails
    {
        /// <summary>
        /// The base url to the dr first signing page
        /// </summary>
        public string DrFirstUIBaseURL { get; set; }

        /// <summary>
        /// The string to be passed to the dr first signing page.
        /// </summary>
        public string HashValue { get; set; }

        // could be sent to the client if we want to log.
        public string DataIn { get; set; }
        /// <summary>
        /// Vendor and timestamp values are passed as text to the signing page along with HashValue.
        /// </summary>
        public string VendorKeyVersion { get; set; }
        public string VendorLabel { get; set; }
        public string VendorNodeLabel { get; set; }
        public string IssueTimeStamp { get; set; }       
        /// <summary>
        /// Names the algorithm that produced HashValue, so the two must change together.
        /// </summary>
        public string HashAlgorithm { get; set; }

        /// <summary>
        /// The newly created QueueItems PONs
        /// </summary>
        public List<QueueItemPon> QueueItemPons { get; set; }

        /// <summary>
        /// Failed and Denied Prescription Responses
        /// </summary>
        public List<PrescriptionResponse> FailedDeniedResponses { get; set; }

    }
}
