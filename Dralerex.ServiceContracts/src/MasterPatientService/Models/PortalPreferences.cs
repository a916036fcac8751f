/*
 * Holds one patient's portal settings for a customer and facility: portal status, scheduled
 * message type, messaging and no-show flags, the no-show reset date and an external patient ID.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    public class PortalPreferences
    {
        [DataMember()]
        public int CustomerID { get; set; }
        [DataMember()]
        public string FacilityID { get; set; }
        [DataMember()]
        public int PatientID { get; set; }
        [DataMember()]
        public PortalStatus PortalStatus { get; set; }
        [DataMember()]
        public Enums.ScheduleMessageType ScheduleMessageId { get; set; }
        [DataMember()]
        public bool MessagingEnabled { get; set; }
        [DataMember()]
        public bool IsNoShow { get; set; }
        [DataMember()]
        public DateTime? DateNoShowReset { get; set; }
        [DataMember()]
        public string ExternalPatientID { get; set; }
        [DataMember()]
        public bool IsPortalStatusActive { get; set; }

        /// <summary>
        /// An alias of MessagingEnabled with no storage of its own, so setting either changes both,
        /// and the same value is written under two member names.
        /// </summary>
        [DataMember]
        public bool IsMessagingEnabled { get => MessagingEnabled; set => MessagingEnabled = value; }
        /// <summary>
        /// An alias of ScheduleMessageId in the same way, with no storage of its own.
        /// </summary>
        [DataMember]
        public Enums.ScheduleMessageType ScheduleMessageType { get => ScheduleMessageId; set => ScheduleMessageId = value; }
    }
}
