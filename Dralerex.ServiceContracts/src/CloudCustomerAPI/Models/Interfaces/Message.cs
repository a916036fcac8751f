/*
 * Flat record of one interface message. It holds its customer interface, event and workflow links,
 * HL7 code and trigger event, direction and status, parties and facility, original and wrapped HL7
 * text, creation time and a details count. MessageRequest extends it.
 */
using System;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class Message
    {
        public string MessageID { get; set; }
        public int CustomerInterfaceID { get; set; }
        public string EventID { get; set; }
        public string WorkflowInstanceID { get; set; }
        public MessageCode Code { get; set; }
        public TriggerEventType TriggerEvent { get; set; }
        public MessageDirection Direction { get; set; }
        public IFEMessageStatus Status { get; set; }
        public string VendorID { get; set; }
        public string PatientID { get; set; }
        public string HL7MessageOriginal { get; set; }
        public string HL7MessageWithWrapper { get; set; }
        public string InternalMedicalFacilityID { get; set; }
        public DateTimeOffset DateCreated { get; set; }
        public int DetailsCount { get; set; }
    }
}
