/*
 * Holds one patient education item: synonym, order and problem IDs, reference document IDs and
 * description, an external link, a person name, a health summary document name and whether the
 * reference document is active. Immunization, Problem and TestResult carry lists of these.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class PatientEducation
    {
        [DataMember]
        public string SynonymID { get; set; }

        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public string ProblemID { get; set; }

        [DataMember]
        public string ReferenceDocumentID { get; set; }

        [DataMember]
        public string ReferenceDocumentSynonymID { get; set; }

        [DataMember]
        public string ExternalLink { get; set; }

        [DataMember]
        public string PersonName { get; set; }

        [DataMember]
        public string ReferenceDocumentDescription { get; set; }
        
        [DataMember]
        public string HealthSummaryDocumentName { get; set; }

        [DataMember]
        public bool IsReferenceDocumentActive { get; set; }
    }
}
