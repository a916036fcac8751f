/*
 * Serves patient documents to the CommonWell integration partner: single documents by id, and a
 * patient's document list. GetAttachment checks the Base64 token first, then either returns a
 * stored attachment or, for visit ids, returns a visit CCDA. It reuses a CCDA saved earlier under
 * the GeneratedAttachmentName marker, or generates one through the partner document service and
 * saves it. Each served document is recorded as a release. The list lookup maps the partner's
 * patient id to a person, then asks a stored procedure for XML that the service turns into DTOs.
 */
using FrameworkBO.Util;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Models.IntegrationPartners.CommonWell;
using AppService.Core.Repositories;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AppService.Core.Services.IntegrationPartner;
using Neo.Database;
using System.Data;

namespace AppService.DataAccessLayer.IntegrationPartners
{
    public class PartnerDocumentRepository : IPartnerDocumentRepository
    {
        readonly IAppServerDbContext _dbContextProvider;
        private readonly IPartnerDocumentService _partnerDocumentService;
        /// <summary>
        /// Serves as group name, notes and lookup key. TryLoadAttachment finds saved CCDAs only by
        /// a group whose Name equals this text, so changing it hides every CCDA saved before.
        /// </summary>
        private readonly string GeneratedAttachmentName = "Generated Visit CCDA for HIE export";
        public PartnerDocumentRepository(IAppServerDbContext dbContextProvider, IPartnerDocumentService partnerDocumentService)
        {
            _dbContextProvider = dbContextProvider;
            _partnerDocumentService = partnerDocumentService;
        }
        public CommonWellDocumentDto GetAttachment(string attachmentId, string requesterName, string requesterOrg, string token)
        {
            // The response starts flagged as an error, so the early return on a failed token
            // carries error = true along with the message that verification wrote.
            var document = new CommonWellDocumentDto { error = true };

            PartnerAttachmentDto result = new PartnerAttachmentDto();
            Guid savedAttachmentUid;

            bool verifyTokenFailed = !_partnerDocumentService.VerifyBase64Token(token, out document.errorMessage);

            if (verifyTokenFailed)
                return document;

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Getting attachment"))
            {
                // An id like "<visitGuid>_Visit_<x>" splits into three or more parts with "Visit"
                // second and takes the visit branch. A bare "<attachmentGuid>" has one part and
                // falls to the stored-attachment branch.
                var guids = attachmentId.Split('_');

                if (guids.Length > 2 && guids[1] == "Visit")
                {
                    var visit = new VisitFactory(objectContext).FindUnique("VisitUid={0}", guids[0]);
                    // Visit is not null-checked before use here.
                    var visitCCDA = TryLoadAttachment(visit, out bool foundAttachment, out Attachment attachment);
                    var patientId = visit.PatientUid;
                    result = _partnerDocumentService.setType("XML", out bool errorOccured);
                    result.patientId = patientId;
                    result.documentId = attachmentId;
                    // CreateCCDA runs only when no saved CCDA exists, and its failure flag
                    // overwrites verifyTokenFailed. When a saved copy is found, the flag keeps its
                    // false value from the token check.
                    result.document = foundAttachment ? visitCCDA : Base64Tools.Base64Encode(_partnerDocumentService.CreateCCDA(patientId, new Guid(guids[0]), out verifyTokenFailed));
                    result.generatedDocument = true;
                    result.title = "CCDA for Visit - " + visit.VisitDate.ToShortDateString();
                    // The error is set only when generation was attempted and failed. The message
                    // is cleared otherwise.
                    document.errorMessage = (!foundAttachment && verifyTokenFailed) ? "Error creating ccda" : null;
                    document.error = !foundAttachment && verifyTokenFailed; // return RPC 500.

                    // A failed generation returns before anything is saved or recorded as
                    // released.
                    if (verifyTokenFailed)
                        return document;

                    if (!foundAttachment)
                    {
                        // A freshly generated CCDA is persisted so later requests for the same
                        // visit reuse it. The new attachment's Uid is the one the release record
                        // points at.
                        SaveVisitCCDA(visit, result, out savedAttachmentUid);
                    }
                    else
                        savedAttachmentUid = attachment.AttachmentUid;
                }
                else
                {
                    var attachments = new AttachmentFactory(objectContext);
                    var disAttachment = attachments.FindUnique("AttachmentUid={0}", guids[0]);
                    // An unknown attachment id returns null, not an error DTO.
                    if (disAttachment == null)
                        return null;
                    // The patient is taken from the first relation of the attachment's group.
                    var person = disAttachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Person;
                    savedAttachmentUid = disAttachment.AttachmentUid;
                    result = _partnerDocumentService.setType(disAttachment.FileType, out bool errorOccured);
                    result.generatedDocument = false;
                    result.title = disAttachment.FileName;
                    result.documentId = attachmentId;
                    result.patientId = person.PersonUid;
                    document.error = false;

                    result.document = Convert.ToBase64String(disAttachment.RawAttachment.AttachmentContent);
                }
                // Both branches record the release, with the Uid of the attachment actually
                // served, while the object context is still open.
                _partnerDocumentService.SaveDocumentRelease(requesterName, requesterOrg, result, savedAttachmentUid);
            }
            document.document = result;
            return document;
        }
        public CommonWellDocumentListDto GetAttachmentList(string patientId, string token)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Get Patient from CommonWell ID"))
            {
                var hiePatientFactory = new HIEPatientFactory(objectContext);
                // The stored PatientId is matched as the URL-encoded partner id with a trailing
                // "/". Any other encoding finds no patient.
                var id = HttpUtility.UrlEncode(patientId) + "/";
                var hiePatient = hiePatientFactory.FindFirst("PatientId = {0} AND IntegrationPartnerUid={1}", id, SystemGuid.ListIntegrationPartnerCommonWellUid);
                if (hiePatient == null)
                    return new CommonWellDocumentListDto { error = true, errorMessage = $"Patient not found With Id of {id}" };

                // The overload opens a second object context while this one is still inside its
                // using block.
                return GetAttachmentList(hiePatient.PersonUid, token);
            }
        }
        private CommonWellDocumentListDto GetAttachmentList(Guid patientId, string token)
        {
            var result = new CommonWellDocumentListDto { error = false };

            // Token verification fills errorMessage directly on the response, and a failure
            // returns an empty list.
            result.error = !_partnerDocumentService.VerifyBase64Token(token, out result.errorMessage);
            if (result.error)
                return result;

            var resultList = new List<PartnerAttachmentDto>();
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Get Patient Attachment List"))
            {
                var command = new DbObjectContextCommand("GetPatientAttachmentList");
                command.AddParameter("@patientId", patientId);
                command.AddParameter("@integrationPartnerId", SystemGuid.ListIntegrationPartnerCommonWellUid);
                command.AddParameter("@xmlonly", 0);
                command.AddParameter("@start", DBNull.Value);
                command.AddParameter("@end", DBNull.Value);
                // The stored procedure returns one XML string. Any non-string result reaches
                // CreateAttachmentList as null.
                var xmlResult = objectContext.ExecuteScalar(command) as string;
                resultList = _partnerDocumentService.CreateAttachmentList(xmlResult, false);

            }
            result.documentList = resultList;
            return result;
        }
        /// <summary>
        /// Creates a group, its relation to the patient and visit, and the attachment, all on the
        /// visit's context. The links are made by reading each new group's Uid right after
        /// CreateObject. A single SaveChanges persists all three.
        /// </summary>
        private void SaveVisitCCDA(Visit visit, PartnerAttachmentDto attachmentDto, out Guid attachmentUid)
        {
            var attachmentFactory = new AttachmentFactory(visit.Context);
            var attachmentGroupFactory = new AttachmentGroupFactory(visit.Context);
            var relAttachmentGroupFactory = new RelAttachmentGroupFactory(visit.Context);
            var attachmentGroup = attachmentGroupFactory.CreateObject();
            //Set Attachmentgroup properties
            attachmentGroup.AttachmentTypeUid = SystemGuid.AttachmentType_CCDCDataExchangExport;
            attachmentGroup.Name = GeneratedAttachmentName;
            attachmentGroup.Notes = GeneratedAttachmentName;
            var relAttachmentGroup = relAttachmentGroupFactory.CreateObject();
            relAttachmentGroup.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
            relAttachmentGroup.PersonUid = visit.PatientUid;
            relAttachmentGroup.VisitUid = visit.VisitUid;
            //Begin setting Attachment data
            var bytes = System.Convert.FromBase64String(attachmentDto.document);
            var attachment = attachmentFactory.CreateObject();
            //Set Attachment properties
            attachment.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
            // Slashes are replaced because the title carries a short date. In a slash-style
            // culture, "CCDA for Visit - 3/4/2021" becomes "CCDA for Visit - 3-4-2021".
            attachment.FileName = attachmentDto.title.Replace("/", "-");
            attachment.Name = attachmentDto.title.Replace("/", "-");
            attachment.FileExtension = ".xml";
            attachment.AttachmentContentType = ".xml";
            attachment.AttachmentContentSize = bytes.Length;
            attachment.Notes = GeneratedAttachmentName;
            attachment.AttachmentTypeUid = SystemGuid.AttachmentType_CCDCDataExchangExport;
            attachment.DisplayOrder = 1;
            attachment.RawAttachment.AttachmentContent = bytes;
            visit.Context.SaveChanges();
            attachmentUid = attachment.AttachmentUid;
        }
        /// <summary>
        /// The content is returned as Base64 so it matches the form GetAttachment returns for
        /// generated CCDAs. Only the first marked group and its first attachment are checked.
        /// </summary>
        private string TryLoadAttachment(Visit visit, out bool foundAttachment, out Attachment attachment)
        {
            var relAttachmentGroups = new RelAttachmentGroupFactory(visit.Context).Find("VisitUid={0}", visit.VisitUid);
            if (relAttachmentGroups != null)
            {
                var attachmentGroup = relAttachmentGroups.Cast<RelAttachmentGroup>().FirstOrDefault(rg => rg.AttachmentGroup.Name == GeneratedAttachmentName);
                if (attachmentGroup != null)
                {
                    var attachments = new AttachmentFactory(visit.Context);
                    var disAttachment = attachments.FindFirst("AttachmentGroupUid={0}", attachmentGroup.AttachmentGroupUid);
                    // An attachment whose content is null counts as not found, which makes
                    // GetAttachment generate and save a new CCDA.
                    if (disAttachment != null && disAttachment.RawAttachment.AttachmentContent != null)
                    {
                        foundAttachment = true;
                        attachment = disAttachment;
                        return System.Convert.ToBase64String(disAttachment.RawAttachment.AttachmentContent);
                    }
                }
            }
            // Both out values are assigned on the not-found path, and the empty string is never
            // used as document content because the caller checks foundAttachment.
            attachment = null;
            foundAttachment = false;
            return string.Empty;
        }
    }
}
