using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    /// <summary>
    /// Explicit byte values; None (0) means unset, distinct from NoSpecifiedType (6).
    /// </summary>
    [Serializable]
    [DataContract]
    public enum OrganizationAddressType : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Appeals = 1,
        [EnumMember]
        Billing = 2,
        [EnumMember]
        BillingPayTo = 3,
        [EnumMember]
        Claims = 4,
        [EnumMember]
        Mailing = 5,
        [EnumMember]
        NoSpecifiedType = 6,
        [EnumMember]
        Physical = 7
    }
}
