/*
 * Describes a patient's wait-list request for an appointment. It holds the appointment type,
 * urgency and stat flags, resource, specialty and facility preferences, preferred date, duration,
 * start times and days of week, structured, extra and free-text visit reasons, a callback phone
 * and a referral. Each property but one carries a see cref to a member of
 * OrganizationalStargateDTO. Most crefs point to a member with the same name, but
 * ResourcePreferenceType points to ResourceRestrictionType. The preference fields are nullable, so
 * each can be left null.
 */
using System;
using System.Collections.Generic;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
    /// <summary>
    /// DaysOfWeekPreference is spelled CodeMaps.CodeMapName.DayOfWeek because both System and the
    /// static CodeMapName import bring a DayOfWeek into scope, and the bare name would be
    /// ambiguous. PreferredDurationInMinutes is a nullable byte, so it holds at most 255 minutes.
    /// The IEnumerable properties are not initialised here and stay null until set, so readers must
    /// handle null as well as empty.
    /// </summary>
    public class WaitlistAppointment
    {
        /// <see cref="OrganizationalStargateDTO.ID"/>
        public string ID { get; set; }

        /// <see cref="OrganizationalStargateDTO.LoginID"/>
        public string LoginID { get; set; }

        /// <see cref="OrganizationalStargateDTO.PatientID"/>
        public string PatientID { get; set; }
        
        /// <summary>
        /// This is the only property with no see cref; it is a plain string facility ID.
        /// </summary>
        public string InternalMedicalFacilityID { get; set; }

        /// <see cref="OrganizationalStargateDTO.AppointmentType"/>
        public AppointmentType AppointmentType { get; set; }

        /// <see cref="OrganizationalStargateDTO.IsUrgent"/>
        public bool IsUrgent { get; set; }

        /// <see cref="OrganizationalStargateDTO.IsStat"/>
        public bool IsStat { get; set; }

        /// <see cref="OrganizationalStargateDTO.FirstAvailableFacility"/>
        public bool FirstAvailableFacility { get; set; }

        /// <see cref="OrganizationalStargateDTO.Notes"/>
        public string Notes { get; set; }

        /// <see cref="OrganizationalStargateDTO.ResourceRestrictionType"/>
        public ResourcePreferenceType? ResourcePreferenceType { get; set; }

        /// <see cref="OrganizationalStargateDTO.PreferredVisitDate"/>
        public DateTimeOffset? PreferredVisitDate { get; set; }

        /// <see cref="OrganizationalStargateDTO.VisitDatePreferenceType"/>
        public VisitDatePreferenceType? VisitDatePreferenceType { get; set; }

        /// <see cref="OrganizationalStargateDTO.PreferredDurationInMinutes"/>
        public byte? PreferredDurationInMinutes { get; set; }

        /// <see cref="OrganizationalStargateDTO.StartTimePreferenceType"/>
        public StartTimePreferenceType? StartTimePreferenceType { get; set; }

        /// <see cref="OrganizationalStargateDTO.StartTimePreference1"/>
        public DateTimeOffset? StartTimePreference1 { get; set; }

        /// <see cref="OrganizationalStargateDTO.StartTimePreference2"/>
        public DateTimeOffset? StartTimePreference2 { get; set; }

        /// <see cref="OrganizationalStargateDTO.DaysOfWeekPreference"/>
        public IEnumerable<CodeMaps.CodeMapName.DayOfWeek> DaysOfWeekPreference { get; set; }

        /// <see cref="OrganizationalStargateDTO.StructuredVisitReason"/>
        public VisitReason StructuredVisitReason { get; set; }

        /// <see cref="OrganizationalStargateDTO.AdditionalVisitReasons"/>
        public IEnumerable<VisitReason> AdditionalVisitReasons { get; set; }

        /// <see cref="OrganizationalStargateDTO.FreeTextVisitReason"/>
        public string FreeTextVisitReason { get; set; }

        /// <see cref="OrganizationalStargateDTO.CallbackPhone"/>
        public Phone CallbackPhone { get; set; }

        /// <see cref="OrganizationalStargateDTO.PreferredResourceID"/>
        public string PreferredResourceID { get; set; }

        /// <see cref="OrganizationalStargateDTO.PreferredSpecialtyID"/>
        public string PreferredSpecialtyID { get; set; }

        /// <see cref="OrganizationalStargateDTO.Referral"/>
        public Referral Referral { get; set; }
    }
}
