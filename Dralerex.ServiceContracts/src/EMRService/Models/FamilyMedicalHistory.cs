/*
 * One family history entry: adds the relation and comments to the description, empty message and
 * extra info inherited from HealthSummaryBase.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class FamilyMedicalHistory : HealthSummaryBase
    {
        [DataMember]
        public string Relation { get; set; }

        [DataMember]
        public string Comments { get; set; }
    }
}
