/*
 * Describes a patient's standing with one customer as a data contract: portal status, messaging
 * permission, scheduling message type and preferred contact method.
 * MasterPatient.ConvertToPatientCustomer fills CustomerID, ExternalPatientID, PortalStatus,
 * IsMessagingAllowed and ScheduleMessageType.
 */
using Dralerex.ServiceContracts.EMRService;
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [Serializable]
    [DataContract]
    public class PatientCustomer
    {
        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public string ExternalPatientID { get; set; }

        /// <summary>
        /// FacilityID, AppointmentPreferences and PreferredContactMethod are not set by that
        /// conversion.
        /// </summary>
        [DataMember]
        public string FacilityID { get; set; }

        [DataMember]
        public PortalStatus PortalStatus { get; set; }

        [DataMember]
        public bool IsMessagingAllowed { get; set; }

        [DataMember]
        public Enums.ScheduleMessageType ScheduleMessageType { get; set; }

        [DataMember]
        public AppointmentPreferences AppointmentPreferences { get; set; }
        [DataMember]
        public ContactMethod PreferredContactMethod { get; set; }
    }
}
