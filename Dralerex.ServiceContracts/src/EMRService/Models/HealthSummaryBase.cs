/*
 * Supplies a description, an empty-state message and extra info to each health summary entry type
 * that derives from it.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class HealthSummaryBase
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string EmptyMessage { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

    }
}
