using System.Linq;

namespace Dralerex.ServiceContracts.Fax
{
    public class FaxStatusResponse : ApiResponseBase
    {
        /// <summary>
        /// Gets/Sets the current status of the fax attempt
        /// </summary>
        public FaxStatus Status { get; set; }

        /// <summary>
        /// Gets/Sets the status message (if any) that was returned from the call
        /// </summary>
        public string FaxStatusMessage { get; set; }

        /// <summary>
        /// FailureMessage is copied only when Status is Failure. For any other status it is null,
        /// even when FaxStatusMessage has text.
        /// </summary>
        public FaxAttemptStatus ToFaxAttemptStatus(string faxAttemptID)
        {
            return new FaxAttemptStatus
            {
                ID = faxAttemptID,
                Status = Status,
                FailureMessage = Status == FaxStatus.Failure ? FaxStatusMessage : null
            };
        }
    }
}
