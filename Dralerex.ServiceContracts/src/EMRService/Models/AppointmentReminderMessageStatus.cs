/*
 * Data contract recording, for one customer, appointment, patient and facility, whether a portal
 * reminder message was created and whether a notification email was sent.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class AppointmentReminderMessageStatus
    {
        [DataMember(Name = "CustomerID")]
        public int CustomerID { get; set; }
        [DataMember(Name = "AppointmentID")]
        public string AppointmentID { get; set; }
        [DataMember(Name = "PatientID")]
        public string PatientID { get; set; }
        [DataMember(Name = "FacilityID")]
        public string FacilityID { get; set; }
        /// <summary>
        /// Both flags default to false, so an instance never set reports neither step as done.
        /// </summary>
        [DataMember(Name = "ISPortalReminderMessageCreated")]
        public bool ISPortalReminderMessageCreated { get; set; }
        [DataMember(Name = "ISNotificationEmailSent")]
        public bool ISNotificationEmailSent { get; set; }
    }
}
