/*
 * Serves CCDA documents for a patient's visits and records each release as a disclosure audit.
 * GetCcdaList goes through the patient's visits and, through getAttachment, finds or creates one
 * data-exchange attachment per visit, using the three factory fields that the same call assigns
 * first. GetCcda loads one of those attachments and checks that it is linked to the requested
 * patient through a single group relation. It then either returns the stored content or builds a
 * document through GenerateCcda and CreateCCDA, and writes an audit entry through
 * SaveDocumentRelease. Each public method works inside its own object context; the paths that do
 * not return early end with SaveChanges.
 */
namespace AppService.DataAccessLayer.Patients
{
    using FrameworkBO.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using AppService.Core.Models.Patients;
    using Framework.Activation;
    using FrameworkBO.Util.Cat1Config;
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.FrameworkBO.Util.DisclosureReason;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;
    using AppService.Core.Repositories;
    using Neo.Extensions;
    using Neo.Framework;

    /// <summary>
    /// CcdaRepository.
    /// </summary>
    public class CcdaRepository : ICcdaRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IRecordDisclosureAuditCreator _recordDisclosureAuditCreator;
        /// <summary>
        /// These three factories are reassigned at the start of every GetCcdaList call from that
        /// call's context, and getAttachment reads them, so getAttachment must only run after they
        /// are set.
        /// </summary>
        private AttachmentFactory _attachmentFactory;
        private AttachmentGroupFactory _attachmentGroupFactory;
        private RelAttachmentGroupFactory _relAttachmentGroupFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="CcdaRepository"/> class.
        /// </summary>
        /// <param name="dbContextProvider">The AppServer DbContext provider.</param>
        /// <param name="recordDisclosureAuditCreator">The Record Disclosure Audit creator.</param>
        public CcdaRepository(IAppServerDbContext dbContextProvider, IRecordDisclosureAuditCreator recordDisclosureAuditCreator)
        {
            _dbContextProvider = dbContextProvider;
            _recordDisclosureAuditCreator = recordDisclosureAuditCreator;
        }

        /// <summary>
        /// Gets the list of the CCDAs for a specified patient.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <returns>List of CCDAs for the patient.</returns>
        public List<PatientCcdaDto> GetCcdaList(Guid patientId)
        {
            var finalList = new List<PatientCcdaDto>();
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("Get Patient CCDA List").AuditDescription("Getting ccda list for patient: " + patientId))
            {
                // Bound to this context, so any objects getAttachment creates are persisted by the
                // SaveChanges at the end of this block.
                _attachmentFactory = new AttachmentFactory(objectContext);
                _attachmentGroupFactory = new AttachmentGroupFactory(objectContext);
                _relAttachmentGroupFactory = new RelAttachmentGroupFactory(objectContext);

                var visitFactory = new VisitFactory(objectContext);
                // The {0} placeholder is filled from patientId; a patient with no visits yields an
                // empty list.
                var results = visitFactory.Find("PatientUid={0}", patientId);
                // One DTO per visit, where documentId is either an existing export attachment or
                // one created on the spot by getAttachment.
                finalList.AddRange(results.Cast<Visit>().Select(visit => new PatientCcdaDto()
                {
                    patientId = patientId,
                    visitId = visit.VisitUid,
                    documentId = getAttachment(visit)
                }));

                //Save all changes
                objectContext.SaveChanges();
            }

            return finalList;
        }

        /// <summary>
        /// Gets the CCDA for a specified patient.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="attachmentId">The attachment identifier.</param>
        /// <param name="requesterName">RequesterName.</param>
        /// <param name="requesterOrg">RequesterOrg.</param>
        /// <returns>CCDA for the patient.</returns>
        public PatientCcdaDto GetCcda(Guid patientId, Guid attachmentId, string requesterName, string requesterOrg)
        {
            var retDTO = new PatientCcdaDto();
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("Get Patient CCDA").AuditDescription("Getting ccda for patient: " + patientId + ", and visit: " + attachmentId))
            {
                AttachmentFactory attFact = new AttachmentFactory(objectContext);
                // A missing attachment returns null before SaveChanges, so nothing is written.
                Attachment att = attFact.FindUnique("AttachmentUid={0}", attachmentId);
                if (att == null)
                {
                    return null;
                }

                // Work continues only when the attachment's group exists and is linked by exactly
                // one relation; a null group, no relations or several relations all return null.
                Guid visitUid;
                //Check if the CCDA generated already
                if (att.AttachmentGroup != null && att.AttachmentGroup.RelAttachmentGroupAttachmentGroup != null && att.AttachmentGroup.RelAttachmentGroupAttachmentGroup.Count == 1)
                {
                    visitUid = att.AttachmentGroup.RelAttachmentGroupAttachmentGroup.First().VisitUid;
                }
                else
                {
                    return null;
                }

                //The attachment must belong to the requested patient
                if (att.AttachmentGroup.RelAttachmentGroupAttachmentGroup.First().PersonUid != patientId)
                {
                    // Reached when that single relation's person differs from patientId, so an
                    // attachment id belonging to another patient yields null even though it
                    // exists.
                    return null;
                }

                Guid visitId = att.AttachmentGroup.RelAttachmentGroupAttachmentGroup.First().VisitUid;
                // Without raw content, a document is generated for the visit, and CCDA holds the
                // Base64 form of either the document or the generator's error text;
                // generationError tells the two apart.
                if (att.RawAttachment == null)
                {
                    retDTO.CCDA = Base64Tools.Base64Encode(CreateCCDA(objectContext, patientId, visitId, out bool error));
                    retDTO.generationError = error;
                    // Base64 text is pure ASCII, so the byte count equals the character count.
                    byte[] encodedString = Encoding.ASCII.GetBytes(retDTO.CCDA);
                    att.RawAttachment.AttachmentContent = encodedString;
                    att.AttachmentContentSize = encodedString.Length;
                }
                else
                {
                    // Stored bytes are decoded as ASCII and returned as they are, with no Base64
                    // step applied here.
                    retDTO.CCDA = Encoding.ASCII.GetString(att.RawAttachment.AttachmentContent);
                    retDTO.generationError = false;
                }

                retDTO.visitId = visitId;
                retDTO.patientId = patientId;

                // The audit is created with this same context before SaveChanges runs.
                SaveDocumentRelease(requesterName, requesterOrg, att, objectContext);

                //Save all changes
                objectContext.SaveChanges();
            }

            return retDTO;
        }

        /// <summary>
        /// Generates the Cat1 CCDA given creation data.
        /// </summary>
        /// <param name="objectContext">object context.</param>
        /// <param name="patientId">patient id.</param>
        /// <param name="visitId">visit id.</param>
        /// <param name="purpose">Purpose.</param>
        /// <returns>A Cat1GeneratedDocument type result.</returns>
        private Cat1GeneratedDocument GenerateCcda(ObjectContext objectContext, Guid patientId, Guid visitId, string purpose)
        {
            // Builds creation arguments for the CCDA document type and section. VisitUid is set
            // only for a non-empty visit id, so Guid.Empty leaves it unset.
            var stateMachineName = SystemGuid.ListRuleMeasureCcdaCcdDocumentTypeUid; // CCDA
            var cat = new Cat1DocumentCreationArguments(stateMachineName, purpose, true, true)
            {
                CdaSectionUid = SystemGuid.CdaSectionCcda,
                PatientUid = patientId,
            };
            if (visitId != Guid.Empty)
            {
                cat.VisitUid = visitId;
            }

            // The creator is resolved at run time from an assembly-qualified type name; a type
            // that does not implement ICat1DocumentCreator fails the explicit cast with
            // InvalidCastException.
            var cat1DocCreator = (ICat1DocumentCreator)TypeResolver.CreateInstance("PQRSUtil.Cat1.Cat1DocumentCreator, PQRSUtil");
            return cat1DocCreator.GenerateCat1Document(objectContext, cat, string.Empty);
        }

        /// <summary>
        /// Generate CCDA.
        /// </summary>
        /// <param name="oc">Object Context.</param>
        /// <param name="patientId">The CCDA patient id.</param>
        /// <param name="visitId">The CCDA Visit id.</param>
        /// <param name="error">Error status, if any.</param>
        /// <returns>CCDA string.</returns>
        private string CreateCCDA(ObjectContext oc, Guid patientId, Guid visitId, out bool error)
        {
            var ccdGeneratedDocument = GenerateCcda(
                oc,
                patientId,
                visitId,
                "DataExchange");
            var errorGen = ccdGeneratedDocument.Errors;
            // error is true whenever Errors is non-empty. For example, Errors = "" gives false and
            // the document text is returned, while any error message is returned in place of the
            // document.
            error = !string.IsNullOrEmpty(errorGen);
            var doc = ccdGeneratedDocument.Document;
            if (!error)
            {
                return doc;
            }

            return errorGen;
        }

        /// <summary>
        /// Get the attachment id of the selected visit so that the ccda can be sent
        /// if it doesnt exist, create the attachment.
        /// </summary>
        /// <param name="visit">CCDA Visit.</param>
        /// <returns>The CCDA Attachment Id.</returns>
        private Guid getAttachment(Visit visit)
        {
            // Scans every group related to the visit and returns the first attachment whose own
            // type is the data-exchange export; the group's type is not checked.
            if (visit.RelAttachmentGroupVisit != null && visit.RelAttachmentGroupVisit.Count > 0)
            {
                foreach (RelAttachmentGroup rel in visit.RelAttachmentGroupVisit)
                {
                    if (rel.AttachmentGroup != null && rel.AttachmentGroup.AttachmentAttachmentGroup != null && rel.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
                    {
                        foreach (Attachment attachment in rel.AttachmentGroup.AttachmentAttachmentGroup)
                        {
                            if (attachment.AttachmentTypeUid == SystemGuid.AttachmentType_CCDCDataExchangExport)
                            {
                                return attachment.AttachmentUid;
                            }
                        }
                    }
                }
            }

            // When nothing matched, a new group, attachment and visit relation are created through
            // the factories bound in GetCcdaList; that method's SaveChanges persists them.
            var attGroup = _attachmentGroupFactory.CreateObject();
            attGroup.AttachmentTypeUid = SystemGuid.AttachmentType_CCDCDataExchangExport;
            attGroup.Name = "CCDA document exchange";
            attGroup.Notes = "CCDA for document API";
            var att = _attachmentFactory.CreateObject();
            att.AttachmentGroupUid = attGroup.AttachmentGroupUid;
            // The file name carries the visit date in its type's default ToString format.
            att.FileName = "CCDA for Visit:" + visit.VisitDate.ToString();
            att.FileExtension = ".xml";
            att.AttachmentContentType = "XML";
            att.Notes = "CCDA for document API";
            att.AttachmentTypeUid = SystemGuid.AttachmentType_CCDCDataExchangExport;
            att.DisplayOrder = 1;

            // The relation ties the group to this visit and its person, which is what GetCcda
            // later checks: exactly one relation with a matching PersonUid.
            var relGroup = _relAttachmentGroupFactory.CreateObject();
            relGroup.AttachmentGroupUid = attGroup.AttachmentGroupUid;
            relGroup.VisitUid = visit.VisitUid;
            relGroup.PersonUid = visit.PersonUid;
            return att.AttachmentUid;
        }

        /// <summary>
        /// Save on the Document Release.
        /// </summary>
        /// <param name="requesterName">the requester name.</param>
        /// <param name="requesterOrg">the requester org.</param>
        /// <param name="attachmentRequested">the attachment requested.</param>
        /// <param name="oc">Object Context.</param>
        private void SaveDocumentRelease(string requesterName, string requesterOrg, Attachment attachmentRequested, ObjectContext oc)
        {
            // One timestamp serves as both the request date and the disclosure date, so the two
            // are always equal.
            NeoDate now = DateTime.UtcNow;
            // The patient is read from the first group relation, which GetCcda has already matched
            // to the requested patient. DisclosedToDescription joins org and name, so org "A" and
            // name "B" give "A - B".
            var auditInfo = new RecordDisclosureAuditCreationData(Guid.Empty, "Integration Partner API")
            {
                DisclosureDate = now,
                PatientUid = attachmentRequested.AttachmentGroup.RelAttachmentGroupAttachmentGroup.First().PersonUid,
                DisclosedTo = requesterName,
                DisclosedToDescription = requesterOrg + " - " + requesterName,
                DisclosureReason = "Integration Partner Request",
                AttachmentGroupUid = attachmentRequested.AttachmentGroupUid,
                DocumentName = attachmentRequested.FileName,
                RequestedDate = now,
            };

            // Passes the data to the injected audit creator with the caller's context; no save
            // happens in this method.
            _recordDisclosureAuditCreator.CreateAudit(oc, auditInfo);
        }
    }
}
