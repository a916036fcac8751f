/*
 * Input for an eligibility check: customer, patient and provider are marked required, and
 * IncludeRawResponse is a flag that matches the RawResponse field of EligibilityResponse.
 */
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ErxEligibilityAPI.Models
{
    public class EligibilityRequest
    {
        public long ID { get; set; }
        [Required]
        public int CustomerID { get; set; }
        [Required]
        public Subscriber Patient { get; set; }
        [Required]
        public Provider Provider { get; set; }
        public bool IncludeRawResponse { get; set; }
    }
}
