/*
 * Scheduling message modes numbered 0 to 4 in declaration order; Default, zero, is what an unset
 * field holds.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum ScheduleMessageType
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        AppointmentRequestAndSelfScheduling,
        [EnumMember]
        NoWebAppointments,
        [EnumMember]
        WaitlistOnly,
        [EnumMember]
        DirectScheduling
    }
}
