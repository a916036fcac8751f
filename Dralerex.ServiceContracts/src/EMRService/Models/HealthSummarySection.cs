/*
 * Data contract enum naming the parts of a health summary. It is sent by member name because each
 * member is marked EnumMember.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public enum HealthSummarySection
    {
        /// <summary>
        /// As the first member, All has value 0 and is the type's default.
        /// </summary>
        [EnumMember]
        All,

        [EnumMember]
        Vitals,

        [EnumMember]
        FamilyMedicalHistory,

        [EnumMember]
        Immunizations,

        [EnumMember]
        Hospitalizations,

        [EnumMember]
        Surgeries,

        [EnumMember]
        Problems,

        [EnumMember]
        Medications,

        [EnumMember]
        AllergyAdverseReactions,

        [EnumMember]
        PastMedicalHistory
    }
}
