/*
 * Data contract bundling appointment types, providers, facilities, provider links and additional
 * visit reasons with one appointment, lists of upcoming and previous appointments, facility
 * details, an integer scheduling access type and a bad-debt flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class AppointmentWrapper
    {
        [DataMember]
        public IList<AppointmentType> AppointmentTypes { get; set; }
        [DataMember]
        public IList<Provider> Providers { get; set; }
        /// <summary>
        /// Locations holds Facility objects; the member name differs from the type name.
        /// </summary>
        [DataMember]
        public IList<Facility> Locations { get; set; }
        /// <summary>
        /// Each ProviderLink joins a provider to a facility, appointment type and visit reason by
        /// ID, which is how entries in the other lists relate.
        /// </summary>
        [DataMember]
        public IList<ProviderLink> ProviderLink { get; set; }
        [DataMember]
        public Appointment Appointment { get; set; }
        [DataMember]
        public IList<AdditionalVisitReason> AdditionalVisitReason { get; set; }
        [DataMember]
        public IList<Appointment> UpcomingAppointments { get; set; }
        [DataMember]
        public IList<Appointment> PreviousAppointments { get; set; }
        [DataMember]
        public FacilityDetails FacilityDetails { get; set; }
        [DataMember]
        public int SchedulingAccessType { get; set; }
        [DataMember]
        public bool IsBadDebt { get; set; }
    }
}
