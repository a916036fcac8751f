using System;

using Dralerex.ServiceContracts.EnterpriseErx.Models;


namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    /// <summary>
    /// Unvalidated medication history request. RequestId ties together every message in one
    /// conversation.
    /// </summary>
    public class MedicationHistoryRequest
    {
        /// <summary>
        /// A unique identifier assigned to the source application.
        /// </summary>
        public int CustomerID { get; set; }

        /// <summary>
        /// A unique identifier associated with the source application’s management of the request.
        /// This is used to correlate all of the messages in a conversation.
        /// </summary>
        public long RequestId { get; set; }

        /// <summary>
        /// RequestorPerson information. 
        /// </summary>
        public Prescriber Prescriber { get; set; }

        /// <summary>
        /// Patient information.
        /// </summary>
        public Patient Patient { get; set; }

        /// <summary>
        /// Used to confirm if consent has been verified as part of the PBM Eligibility.
        /// </summary>
        public string ControlNumber { get; set; }

        /// <summary>
        /// Used to specify the range of medications that are to be included in the returned data. If not present,
        /// returns only Long Term Medications.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Used to specify the range of medications that are to be included in the returned data. If not present,
        /// returns only Long Term Medications.
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// The id of the initial routing message to create the request from
        /// </summary>
        public long? InitialRoutingMessageId { get; set; }
    }
}
