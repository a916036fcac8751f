/*
 * Address kinds for the master patient contract; Default is zero, so an unset or missing field
 * reads as Default.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum AddressType
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        Home,
        [EnumMember]
        Work,
        [EnumMember]
        Billing,
        [EnumMember]
        Legal
    }
}
