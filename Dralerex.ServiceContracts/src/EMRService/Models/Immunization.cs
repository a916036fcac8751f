/*
 * One immunization entry: a date kept as a string, an immunization synonym ID, linked patient
 * education items and whether the patient agrees, added to HealthSummaryBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [System.Serializable]
    public class Immunization : HealthSummaryBase
    {
        [DataMember]
        public string Date { get; set; }

        [DataMember]
        public string ImmunizationSynonymID { get; set; }

        [DataMember]
        public List<PatientEducation> PatientEducation { get; set; }

        [DataMember]
        public bool IsPatientAgrees { get; set; }
    }
}
