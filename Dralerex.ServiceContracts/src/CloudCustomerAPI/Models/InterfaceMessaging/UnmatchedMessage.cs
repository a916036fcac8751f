/*
 * Queue record for an unmatched interface message. It holds the vendor, document bytes and file,
 * raw and wrapped HL7 text, message JSON, the patient match request and patient, orders and
 * workflow IDs.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging
{
    public class UnmatchedMessage
    {
        public UnmatchedMessage()
        {
            // Orders starts as an empty list so callers can add to it directly; every other
            // reference property starts null.
            Orders = new List<Order>();
        }

        public int ExternalVendorID { get; set; }

        public string DocumentID { get; set; }

        public string DocumentFileID { get; set; }

        public string UnmatchedMessageQueueID { get; set; }

        public string MessageControlID { get; set; }

        public byte[] Document { get; set; }

        public string FileName { get; set; }

        public string MessageJson { get; set; }

        public string PatientID { get; set; }

        public string OrderingProviderLoginID { get; set; }

        public MatchPatientRequest MatchPatientRequest { get; set; }

        public Patient Patient { get; set; }

        public ICollection<Order> Orders { get; set; }

        /// <summary>
        /// Not nullable, so an unset value is the enum's default (zero) value, while MessageCode
        /// below stays null until assigned.
        /// </summary>
        public TriggerEventType TriggerEventType { get; set; }

        public MessageCode? MessageCode { get; set; }

        public string HL7MessageWithWrapper { get; set; }

        public string WorkflowInstanceID { get; set; }

        public string WorkflowTypeID { get; set; }

        public string WorkflowInstanceJson { get; set; }

        public string EntityRoleID { get; set; }

        public string MessageID { get; set; }

        public string LinkID { get; set; }

        public string RawHL7Message { get; set; }
    }
}
