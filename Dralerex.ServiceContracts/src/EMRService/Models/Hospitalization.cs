/*
 * One hospital stay: nullable admit and discharge dates, each beside a display string that is set
 * on its own, plus comments and an organization name. Nothing here derives the display strings
 * from the dates.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class Hospitalization : HealthSummaryBase
    {
        [DataMember]
        public DateTime? AdmitDate { get; set; }

        [DataMember]
        public string AdmitDateDisplay { get; set; }

        [DataMember]
        public DateTime? DischargeDate { get; set; }

        [DataMember]
        public string DischargeDateDisplay { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public string OrganizationName { get; set; }

    }
}
