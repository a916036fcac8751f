/*
 * One surgery with a nullable date, a display string set on its own, comments and an organization,
 * added to HealthSummaryBase; shaped like Procedure.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class Surgery : HealthSummaryBase
    {
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public string DateDisplay { get; set; }

        [DataMember]
        public string SurgeryComments { get; set; }

        [DataMember]
        public string OrganizationName { get; set; }
    }
}
