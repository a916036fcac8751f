/*
 * Holds one facility's e-mail sender address and its appointment reminder settings: a day count
 * plus the notification subject and body text.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models.Preference
{
    [Serializable]
    [DataContract]
    public class FacilityPreferences
    {
        [DataMember]
        public string FacilityID { get; set; }
        [DataMember]
        public string SenderEmailAddress { get; set; }
        /// <summary>
        /// No range check here, so zero or negative counts pass through as given.
        /// </summary>
        [DataMember]
        public int AppointmentReminderDays { get; set; }
        [DataMember]
        public string AppointmentReminderNotificationSubject { get; set; }
        [DataMember]
        public string AppointmentReminderNotificationBody { get; set; }
        
    }
}
