/*
 * Data-contract shape for one charge-capture assessment on a chart note. It carries its diagnosis
 * codes in two separate lists, and RowSequence gives its position.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.ChartNote
{
    public class ChargeCaptureAssessment
    {
        [DataMember]
        public string RecordID { get { return AssessmentID; } set { } }

        [DataMember]
        public string AssessmentID { get; set; }

        [DataMember]
        public string AssessmentDescription { get; set; }

        [DataMember]
        public string DiagnosisSynonym_ID { get; set; }

        [DataMember]
        public string ConceptID { get; set; }

        [DataMember]
        public string ChartNoteID { get; set; }

        [DataMember]
        public List<ChargeCaptureAssessmentICD> Icd9Codes { get; set; }

        [DataMember]
        public int RowSequence { get; set; }

        [DataMember]
        public List<ICD10Code> ICD10Codes { get; set; }

        [DataMember]
        public DateTime DateCreated { get; set; }

    }
}
