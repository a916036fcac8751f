/*
 * Converts partner document data into DocumentReferenceDto objects. One overload flattens a FHIR
 * DocumentReference bundle into a list. The other maps a single stored HIE patient document and
 * translates its status GUID into an enum. Both overloads return null for null input and fill a
 * missing name from the document identifier. Both also write those defaults back onto the source
 * objects.
 */
using AppService.Core.Models.Fhir.Structures;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects;
using AppService.Frameworks.Core.Mappers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using cyviRix.Prm.BusinessObject;

using DralanoResouce = AppService.Core.Models.Fhir.Resources;

namespace AppService.DataAccessLayer.IntegrationPartners.Mappers
{
    public class DocumentReferenceDtoMapper :
        ITypeMapper<HIEPatientDocument, DocumentReferenceDto>, 
        ITypeMapper<Bundle<DocumentReference>, List<DocumentReferenceDto>>
    {
        public List<DocumentReferenceDto> Map(Bundle <DocumentReference> source)
        {
            // A null bundle or a null entry list gives null, while an empty entry list gives an
            // empty list.
            if (source == null || source.entry == null)
            {
                return null;
            }

            var converPatientDocuments = new List<DocumentReferenceDto>();
            foreach (var entry in source.entry)
            {
                var author = "";
                if (entry.resource.contained != null && entry.resource.contained.Count > 0)
                {
                    // The author is the name of the first contained resource whose type is
                    // organization, matched case-insensitively; if there is none, the creator
                    // stays an empty string.
                    var creatorOrganization = entry.resource.contained.FirstOrDefault(c => !string.IsNullOrWhiteSpace(c.resourceType) && c.resourceType.ToLower().Equals("organization"));
                    if (creatorOrganization != null)
                    {
                        author = creatorOrganization.name;
                    }
                }
                if (string.IsNullOrEmpty(entry.resource.description))
                {
                    entry.resource.description = entry.resource.masterIdentifier?.value;
                }
                // A missing creation date becomes today's date as a short date string. It is
                // written onto the source resource and then parsed back below.
                if (string.IsNullOrEmpty(entry.resource.created))
                {
                    entry.resource.created = DateTime.Now.ToShortDateString();
                }
                // Type and URL are read from the first content entry only. DateCreated reparses
                // the created text with the current culture and reformats it as a short date.
                var Dto = new DocumentReferenceDto
                {
                    Id = entry.resource.masterIdentifier?.value,
                    Name = entry.resource.description,
                    DateCreated = DateTime.Parse(entry.resource.created).ToShortDateString(),
                    Creator = author,
                    Type = entry.resource.content[0]?.attachment?.contentType,
                    Url = entry.resource.content[0]?.attachment?.url
                };
                converPatientDocuments.Add(Dto);
            }

            return converPatientDocuments;
        }

        public DocumentReferenceDto Map(HIEPatientDocument source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty name falls back to the document id, and the source object itself is
            // changed.
            if (string.IsNullOrEmpty(source.Name))
            {
                source.Name = source.DocumentId;
            }

            var dto = new DocumentReferenceDto
            {
                Id = source.DocumentId,
                Name = source.Name,
                Status = GetDocumentStatus(source.DocumentStatusUid),
                Type = source.DocumentType,
                Url = source.Url,
                ProviderUid = source.ProviderUid,
                AttachmentUid = source.AttachmentUid,
                Completed = source.Completed,
                DateCreated = source.LastModifiedDate.ToShortDateString()
            };

            return dto;
        }

        /// <summary>
        /// Compares the status GUID with four known system GUIDs in turn; any other value maps to
        /// New.
        /// </summary>
        private HIEDocumentStatus GetDocumentStatus(Guid statusUid)
        {
            if (statusUid == SystemGuid.HIEDocumentStatusSent)
            {
                return HIEDocumentStatus.Sent;
            }
            if (statusUid == SystemGuid.HIEDocumentStatusSendForApproval)
            {
                return HIEDocumentStatus.SendForApproval;
            }
            if (statusUid == SystemGuid.HIEDocumentStatusApprove)
            {
                return HIEDocumentStatus.Approved;
            }
            if (statusUid == SystemGuid.HIEDocumentStatusIgnore)
            {
                return HIEDocumentStatus.Ignored;
            }

            return HIEDocumentStatus.New;
        }
    }
}
