/*
 * Turns partner attachment DTOs into FHIR DocumentReference resources, one per attachment, in
 * input order. Each reference gets a fixed LOINC summary-document type and a single content entry
 * whose URL points at the Binary endpoint by document id. It also gets contained Patient and
 * Organization resources for the patient id and the author institution.
 */
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.Fhir.Structures;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects;
using AppService.Frameworks.Core.Mappers;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.IntegrationPartners.Mappers
{
    public class DocumentReferenceMapper : ITypeMapper<List<PartnerAttachmentDto>, List<DocumentReference>>
    {
        /// <summary>
        /// The attachment argument is not read: every document gets the same LOINC code and display
        /// text.
        /// </summary>
        private CodeableConcept GetAttachmentType(PartnerAttachmentDto attachment)
        {
            return new CodeableConcept
            {
                coding = new List<Coding>
                {
                    new Coding
                    {
                        code = "48764-5",
                        display = "Summary purpose CCD Document",
                        system = "https://details.loinc.org/LOINC",
                    }
                },
                text = "Summary purpose CCD Document"
            };
        }
        private List<DocumentReference.Content> GetAttachmentContent(PartnerAttachmentDto attachment)
        {
            return new List<DocumentReference.Content>{
                new DocumentReference.Content
                {
                    // The creation time is the time of mapping, not a value from the attachment. A
                    // document id of 42 gives the url /api/v1/fhir/Binary?documentId=42.
                    attachment = new Attachment
                    {
                        title = attachment.title,
                        creation = DateTime.Now,
                        contentType = attachment.mimeType,
                        url = "/api/v1/fhir/Binary?documentId=" + attachment.documentId
                    }
                }
            };
        }

        public List<DocumentReference> Map(List<PartnerAttachmentDto> source)
        {
            var documentReferences = new List<DocumentReference>();
            // A null source list throws, while an empty list yields an empty result. The indexed
            // timestamp uses the sortable "s" format in local time with no offset.
            foreach (var attachment in source)
            {
                documentReferences.Add(new DocumentReference
                {
                    content = GetAttachmentContent(attachment),
                    status = "current",
                    type = GetAttachmentType(attachment),
                    indexed = DateTime.Now.ToString("s"),
                    contained = new List<Resource>
                    {
                        new Resource
                        {
                            resourceType = "Patient",
                            id =attachment.patientId.ToString()
                        },
                        new Resource
                        {
                            resourceType = "Organization",
                            name = attachment.authorInstitution
                        }
                    }
                });
            }

            return documentReferences;
        }
    }
}
