/*
 * Explicit values fix each member's number whatever the declaration order: Default is 0,
 * DirectScheduling 1, through WaitListOnly 4.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService
{
    [DataContract, Serializable]
    public enum AppointmentPreferences
    {
        [EnumMember]
        AllWebAppointments = 2,

        [EnumMember]
        NoWebAppointments = 3,

        [EnumMember]
        WaitListOnly = 4,

        [EnumMember]
        DirectScheduling = 1,

        [EnumMember]
        Default = 0
    }
}
