/*
 * Single preferred contact channel for the master patient contract; members serialize by name, and
 * an unset value is Default (zero).
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum ContactMethod
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        PortalCommunication,
        [EnumMember]
        Phone,
        [EnumMember]
        PostalMail
    }
}
