/*
 * Plain data types for routing-call errors. ErxRoutingErrorResponse holds a list of
 * ErxRoutingError items and works out HasError and FirstErrorMessage from that list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dralerex.ServiceContracts.Erx.ErxRoutingApi.Models
{
    public class ErxRoutingError
    {
        public ErxRoutingErrorType ErrorType { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorText { get; set; }

        public string ErrorTextCode { get; set; }
    }

    public class ErxRoutingErrorResponse 
    {
        /// <summary>
        /// HasError is checked first, so a null or empty list gives an empty string. Otherwise the
        /// value is the ErrorText of the first item in the list.
        /// </summary>
        public string FirstErrorMessage => HasError ? ErrorResponseList.FirstOrDefault().ErrorText: string.Empty;

        public ErxRoutingErrorType Type { get; set; }

        public string RandomId { get; set; }

        public List<ErxRoutingError> ErrorResponseList { get; set; }

        public string RequestIdentifier { get; set; }

        public bool HasError => ErrorResponseList != null && ErrorResponseList.Any();

    }
}
