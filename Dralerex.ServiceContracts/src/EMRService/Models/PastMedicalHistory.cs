/*
 * A past condition with a name, a non-nullable DateTime, a display string set on its own and a
 * bold flag, added to HealthSummaryBase.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class PastMedicalHistory : HealthSummaryBase
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string DateDisplay { get; set; }

        [DataMember]
        public bool IsBold { get; set; }
    }
}
