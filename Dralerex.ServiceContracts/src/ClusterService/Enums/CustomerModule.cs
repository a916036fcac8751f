/*
 * Lists the modules that can be enabled for a customer as a serializable data contract enum;
 * numbering starts at 1, so the default value of zero names no module.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Enums
{
    /// <summary>
    /// Identifies the modules that are enabled for a customer.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CustomerModule
    {
        /// <summary>
        /// Each value is set explicitly, so casting an int gives the same module whatever the order
        /// of the members.
        /// </summary>
        [EnumMember] Chart = 1,
        [EnumMember] SendRx = 2,
        [EnumMember] ERx = 3,
        [EnumMember] Schedule = 4,
        [EnumMember] CheckIn = 5,
        [EnumMember] Reports = 6,
        [EnumMember] Messaging = 7,
        [EnumMember] DocMan = 8,
        [EnumMember] Rules = 9,
        [EnumMember] TrackingBoard = 10,
        [EnumMember] Bill = 11,
        [EnumMember] Migration = 12,
    }
}
