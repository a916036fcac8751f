/*
 * Describes one ICD code attached to a charge-capture assessment, with flags for selection,
 * default, primary and order linking, all marked as data-contract members; its text form is the
 * ICD code.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.ChartNote
{
    public class ChargeCaptureAssessmentICD
    {
        /// <summary>
        /// Obsolete since 7.9
        /// </summary>
        [DataMember]
        public string RecordID { 
            // Reads straight from Link_ID; the empty setter lets a serializer write this member
            // while any value assigned to it is dropped.
            get { return Link_ID; } 
            set { } 
        }

        [DataMember]
        public string Link_ID { get; set; }

        [DataMember]
        public string Assessment_ID { get; set; }

        [DataMember]
        public string Icd9Code { get; set; }

        /// <summary>
        /// Can be used to display data like 01-10-2023 [ICD-10-CM]
        /// </summary>
        [DataMember]
        public string ExtVocabularyTypeID { get; set; }

        [DataMember]
        public string Icd9Description { get; set; }

        [DataMember]
        public int IcdStatusFlag { get; set; }

        [DataMember]
        public bool IsChecked { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public bool IsPrimaryICD { get; set; }

        [DataMember]
        public string ChargeCaptureAssessmentID { get; set; }

        [DataMember]
        public bool IsLinkToOrder { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        /// <summary>
        /// Returns the bare ICD code, so a list or log shows only the code; the result is null when
        /// Icd9Code is unset.
        /// </summary>
        public override string ToString()
        {
            return Icd9Code;
        }
    }
}
