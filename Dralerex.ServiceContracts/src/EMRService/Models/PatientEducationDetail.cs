/*
 * Carries the content of one education reference document: its bytes, MIME type and file
 * extension, with IDs, descriptions and an external link. Unlike PatientEducation, it holds the
 * document bytes themselves.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class PatientEducationDetail
    {
        [DataMember]
        public byte[] ReferenceDocument { get; set; }

        [DataMember]
        public string ReferenceDocumentDescription { get; set; }

        [DataMember]
        public string PatientEducationDescription { get; set; }

        [DataMember]
        public string ReferenceDocumentSynonymID { get; set; }

        [DataMember]
        public string ExternalLink { get; set; }

        [DataMember]
        public string ReferenceDocumentID { get; set; }

        [DataMember]
        public string MimeType { get; set; }

        [DataMember]
        public string FileExtension { get; set; }

        [DataMember]
        public string HealthSummaryDescription { get; set; }
    }
}
