/*
 * Data contract pairing an appointment ID with two flags: whether its slot is available and
 * whether it is a no-show.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class AppointmentStatus
    {
        [DataMember(Name = "AppointmentID")]
        public string AppointmentID { get; set; }
        [DataMember(Name = "IsSlotAvailable")]
        public bool IsSlotAvailable { get; set; }
        [DataMember(Name = "IsNoShow")]
        public bool IsNoShow { get; set; }
    }
}
