/*
 * Defines the data contract enums that EMR service calls exchange: a scheduling mode, portal audit
 * action codes and a portal audit module code. Every member carries EnumMember, so the data
 * contract serializer writes members by name, and renaming a member changes what goes over the
 * wire.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService
{
    [Serializable]
    [DataContract]
    public enum ScheduleMessageType
    {
        /// <summary>
        /// The default value.
        /// </summary>
        [EnumMember]
        Default,

        /// <summary>
        /// Direct Appointment Scheduling
        /// </summary>
        [EnumMember]
        DirectScheduling,

        /// <summary>
        /// This member has no doc comment. Its implicit value is 2, and inserting a member above it
        /// would shift its number and the numbers of the members after it.
        /// </summary>
        [EnumMember]
        AppointmentRequestAndSelfScheduling,

        /// <summary>
        /// EMR Scheduling Disabled
        /// </summary>
        [EnumMember]
        NoWebAppointments,

        /// <summary>
        /// Send Wait List Request
        /// </summary>
        [EnumMember]
        WaitlistOnly
    }

    /// <summary>
    /// Numbers are explicit and skip 5, so an int of 5 cast to this type has no member name and
    /// cannot be serialized as a data contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum PortalActionAuditTypes
    {
        [EnumMember]
        Print = 1,
        [EnumMember]
        View = 2,
        [EnumMember]
        ExportCCR = 3,
        [EnumMember]
        ExportCCD = 4,
        [EnumMember]
        Added = 6,
        [EnumMember]
        Modified = 7,
        [EnumMember]
        Assessed = 8,
        [EnumMember]
        Matched = 9,
        [EnumMember]
        PastVisit = 10,
        [EnumMember]
        Login = 11,
        [EnumMember]
        CreateRepresentativeAccount = 12,
        [EnumMember]
        EmailCCD = 13,
        [EnumMember]
        Logout = 14,
        [EnumMember]
        Sent = 15,
        [EnumMember]
        Reply = 16,
        [EnumMember]
        Delete = 17
    }

    [Serializable]
    [DataContract]
    public enum PortalAuditModuleType
    {
        /// <summary>
        /// This is the only member, so the type's default value 0 has no member name.
        /// </summary>
        [EnumMember]
        PatientPortal = 43,
    }
}
