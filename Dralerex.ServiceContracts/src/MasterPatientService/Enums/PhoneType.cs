/*
 * Phone number kinds numbered implicitly from 0 (Default) to 14 (FaxService), so adding a member
 * anywhere but the end renumbers the rest.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum PhoneType
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        Home,
        [EnumMember]
        Mobile,
        [EnumMember]
        Work,
        /// <summary>
        /// Description supplies a spaced label only; the wire name stays WorkFax.
        /// </summary>
        [EnumMember]
        [Description("Work Fax")]
        WorkFax,
        [EnumMember]
        [Description("Home Fax")]
        HomeFax,
        [EnumMember]
        Pager,
        [EnumMember]
        Emergency,
        [EnumMember]
        General,
        /// <summary>
        /// Fax (9) and FaxService (14) are separate members from WorkFax (4) and HomeFax (5).
        /// </summary>
        [EnumMember]
        Fax,
        [EnumMember]
        Billing,
        [EnumMember]
        Claims,
        [EnumMember]
        Eligibility,
        [EnumMember]
        Referral,
        [EnumMember]
        FaxService
    }
}
