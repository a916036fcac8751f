/*
 * Contact channels numbered 0 to 6 in order without a Flags attribute, so each value names one
 * channel and OR-ing values yields unrelated members.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum ContactMethods
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Phone,
        [EnumMember]
        TextMessage,
        [EnumMember]
        Mail,
        [EnumMember]
        EMail,
        [EnumMember]
        SecureEMail,
        [EnumMember]
        PatientPortal
    }
}
