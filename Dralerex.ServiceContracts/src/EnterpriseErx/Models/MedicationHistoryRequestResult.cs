/*
 * Outcome of submitting a medication history request: the request ID and time, or an error
 * message.
 */
using System;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class MedicationHistoryRequestResult
    {
        public long? Id { get; set; }
        public string ErrorMessage { get; set; }
        public DateTimeOffset? DateRequested { get; set; }
    }
}
