/*
 * Marital status values numbered implicitly from 0 (Default) to 16 (Unknown) in declaration order,
 * so any stored or compared number depends on member order, while the data contract form uses
 * member names.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum MaritalStatus
    {
        /// <summary>
        /// Default is the zero value a new or missing field takes, and is kept apart from the
        /// explicit Unreported and Unknown members.
        /// </summary>
        [EnumMember]
        Default = 0,
        [EnumMember]
        Divorced,
        [EnumMember]
        Married,
        [EnumMember]
        Separated,
        [EnumMember]
        Single,
        [EnumMember]
        Widowed,
        [EnumMember]
        Unmarried,
        /// <summary>
        /// Description attributes carry spaced labels for multiword members and do not change the
        /// serialized name.
        /// </summary>
        [EnumMember]
        [Description("Common law")]
        CommonLaw,
        [EnumMember]
        [Description("Legally Separated")]
        LegallySeparated,
        [EnumMember]
        [Description("Living together")]
        LivingTogether,
        [EnumMember]
        Interlocutory,
        [EnumMember]
        Annulled,
        [EnumMember]
        Other,
        [EnumMember]
        [Description("Domestic partner")]
        DomesticPartner,
        [EnumMember]
        [Description("Registered domestic partner")]
        RegisteredDomesticPartner,
        [EnumMember]
        Unreported,
        [EnumMember]
        Unknown
    }
}
