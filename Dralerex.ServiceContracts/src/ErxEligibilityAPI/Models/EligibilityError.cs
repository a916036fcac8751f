/*
 * One error code and description, tied back by ID to an eligibility result and to its request,
 * with the same control number field that Eligibility has.
 */
namespace Dralerex.ServiceContracts.ErxEligibilityAPI.Models
{
     public class EligibilityError
    {
        public long EligibilityErrorID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public long EligibilityID { get; set; }
        public long EligibilityRequestID { get; set; }
        public string ControlNumber { get; set; }
    }
}
