/*
 * Patient portal account state; Default is zero and is the value of an unset field.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum PortalStatus
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        Active,
        [EnumMember]
        ReadOnly,
        [EnumMember]
        Inactive
    }
}
