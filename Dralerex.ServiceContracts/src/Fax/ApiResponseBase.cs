using System.Linq;

namespace Dralerex.ServiceContracts.Fax
{
    public class ApiResponseBase
    {
        /// <summary>
        /// Gets/Sets a flag indicating whether the request/response process was successful
        /// </summary>
        public bool WasSuccessful { get; set; }
        /// <summary>
        /// This flag is separate from WasSuccessful, so callers read both to tell full, partial and
        /// failed results apart.
        /// </summary>
        public bool WasPartiallySuccessful { get; set; }
        /// <summary>
        /// Gets/Sets the value of the response code (if any) that was returned from the call
        /// </summary>
        public string ResponseCode { get; set; }
        /// <summary>
        /// Gets/Sets any error detail associated with the response
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
