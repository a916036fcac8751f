/*
 * Email address categories numbered implicitly from 0 to 7 in declaration order, so inserting a
 * member shifts every later number.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum EmailAddressType
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        Personal,
        [EnumMember]
        Work,
        [EnumMember]
        General,
        [EnumMember]
        Billing,
        [EnumMember]
        Claims,
        [EnumMember]
        Portal,
        /// <summary>
        /// The Description gives a spaced label; serialization still uses the member name.
        /// </summary>
        [EnumMember]
        [Description("Secure Direct")]
        SecureDirect
    }
}
