/*
 * Data contract for an allergy or adverse reaction entry, adding status, severity, reaction text,
 * onset date and comments to HealthSummaryBase.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class AllergyAdverseReaction : HealthSummaryBase
    {
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string Severity { get; set; }
        [DataMember]
        public string Reaction { get; set; }
        /// <summary>
        /// Nullable, so an entry can carry no onset date instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? OnsetDate { get; set; }
        [DataMember]
        public bool IsAdverseReaction { get; set; }
        [DataMember]
        public string Comments { get; set; }
    }
}
