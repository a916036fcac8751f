/*
 * Data contract for one schedulable slot: its start and end, the provider and resource it belongs
 * to, a slot ID, and whether it can be booked.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class AvailableSlots
    {
        /// <summary>
        /// StartTime and EndTime are non-nullable, so an unset slot carries DateTime.MinValue for
        /// both.
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public DateTime EndTime { get; set; }
        [DataMember]
        public string ProviderID { get; set; }
        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string SlotID { get; set; }

        [DataMember]
        public string ResourceID { get; set; }

        [DataMember]
        public bool IsAppointmentAvailable { get; set; }
    }
}
