/*
 * Carries one lab result message through the queue, holding the translated HL7 text next to the
 * original message, the matched patient and document IDs, the ordering provider, the patient and
 * the orders. It only stores values, and every property is a settable field with no checks.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging
{
    /// <summary>
    /// Lab result message as routed through the queue.
    /// </summary>
    public class OruMessage : IRoutableQueueMessage
    {
        public OruMessage()
        {
        }

        /// <summary>
        /// Sets only DralerexHL7Message. All other strings, Patient and Orders stay null, and both
        /// int IDs stay 0 until the caller sets them.
        /// </summary>
        public OruMessage(string dralerexHL7Message)
        {
            DralerexHL7Message = dralerexHL7Message;
        }

        public string CustomerInterfaceResponse { get; set; }

        public string DralerexHL7Message { get; set; }

        public string OriginalMessageID { get; set; }

        public string OriginalMessage { get; set; }

        /// <summary>
        /// Held as a string, so any count arithmetic needs parsing first.
        /// </summary>
        public string NumberOfAttempts { get; set; }

        public string MatchedPatientID { get; set; }

        public string DocumentID { get; set; }

        public string DocumentFileID { get; set; }

        public string OrderName { get; set; }

        public string FacilityID { get; set; }

        public int ExternalVendorID { get; set; }

        public int CustomerID { get; set; }

        public Provider OrderingProvider { get; set; }

        public TranslatedPatient Patient { get; set; }

        public IList<Order> Orders { get; set; }
    }
}
