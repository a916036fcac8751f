/*
 * FHIR-shaped JSON objects for document exchange: an attachment with its bytes, content type,
 * creation time, title and address, and a DocumentReference resource on DomainResource with
 * contained resources, status, index text and type.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Resources;

namespace AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects
{
    public partial class Attachment
    {
        public byte[] AttachmentData { get; set; }
        public Guid AttachmentUid { get; set; }
        public string contentType { get; set; }
        /// <summary>
        /// Non-nullable, so DateTime.MinValue when unset.
        /// </summary>
        public DateTime creation { get; set; }
        public string title { get; set; }
        public string url { get; set; }
    }

    public partial class DocumentReference : global::AppService.Core.Models.Fhir.Resources.DomainResource
    {
        public List<Resource> contained { get; set; }
        public string indexed { get; set; }
        /// <summary>
        /// Status is a free string here, not the HIEDocumentStatus enum.
        /// </summary>
        public string status { get; set; }
        public CodeableConcept type { get; set; }
    }

    public partial class SurescriptsRLEDocumentListDto
    {
        public bool error { get; set; }
    }
}
