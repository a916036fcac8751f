/*
 * Imports a base64 document sent as JSON and attaches it to patient, visit, observation order and
 * referral records in the PRM database. ImportAttachments decodes the bytes and calls
 * AttachDocument. AttachDocument opens one object context and works through the referral,
 * observation order, visit and patient UID lists in that order. For each UID with no existing
 * RelAttachmentGroup row in the matching column, ProcessAttachment finds the target and its
 * patient and creates a group, a relation row and an attachment. When no Message exists for the
 * patient's person, it also sends approval messages and writes an audit entry. One SaveChanges at
 * the end saves the work for all four lists.
 */
using AppService.Core.Models.External;
using AppService.Core.Services.Auditing;
using AppService.Core.Services.Users;
using FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.PrmUtilities
{
    /// <summary>
    /// Relies on the InterfaceImport base for helpers such as UpdateReferral, MakeThumbnail,
    /// GetNextDisplayOrder, GetUser and the default message urgencies.
    /// </summary>
    public class InterfaceImportUtilitiesJson : InterfaceImport, IInterfaceImportUtilitiesJson
    {
        private readonly IWebApiAuditService _auditService;
        /// <summary>
        /// Used only when the payload's CurrentUserUid does not parse as a Guid.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Supplies the object context that each AttachDocument call opens and disposes.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;

        public InterfaceImportUtilitiesJson(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext, IWebApiAuditService auditService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _auditService = auditService;
        }

        /// <summary>
        /// Returns a DTO whose Message lists one description per audited attachment, or whose
        /// ErrorMessage holds the exception if attaching or saving failed. The base64 decode runs
        /// before the try, so a malformed Document throws to the caller.
        /// </summary>
        public AttachmentExternalJsonDto ImportAttachments(DocumentUploadJsonDto documentUpload)
        {
            byte[] image = GetImage(documentUpload);
            AttachmentExternalJsonDto output = new AttachmentExternalJsonDto();
            // Defaulted to an empty list because GetAttachmentTargetType reads its Count.
            if (documentUpload.DocumentData.Root.ReferralUids == null)
            {
                documentUpload.DocumentData.Root.ReferralUids = new List<Guid>();
            }
            try
            {
                output = new AttachmentExternalJsonDto {
                    Message = AttachDocument(image, documentUpload)
                };
            }
            catch (Exception ex)
            {
                // Formatting the exception with {0} uses its ToString, so the message carries the
                // exception type and stack trace as well as its text.
                output.ErrorMessage = string.Format("Failed to save document to database, {0}", ex);
            }
            return output;
        }

        /// <summary>
        /// Convert.FromBase64String throws FormatException for invalid base64 and
        /// ArgumentNullException for a null Document.
        /// </summary>
        private static byte[] GetImage(DocumentUploadJsonDto documentUpload)
        {
            return Convert.FromBase64String(documentUpload.Document);
        }

        /// <summary>
        /// A payload UID wins when it parses; for example, an empty or non-Guid string falls back
        /// to the authenticated user's id. Either way, the user must exist in the PRM database or
        /// this throws.
        /// </summary>
        private UserPRM GetCurrentUser(DocumentUploadJsonDto metaDataJson, ObjectContext objectContext)
        {
            Guid parsedUid;
            if (!Guid.TryParse(metaDataJson.DocumentData.Root.CurrentUserUid, out parsedUid))
            {
                parsedUid = _currentUserContext.CurrentUser.UserId;
            }
            UserPRM currentUser = new UserPRMFactory(objectContext).FindObject(parsedUid);
            if (currentUser == null)
            {
                throw new System.Exception("Logged-in user is not a valid user of the PRM database.");
            }
            return currentUser;
        }

        /// <summary>
        /// The first non-empty test below decides the type, so a payload with one patient and two
        /// visits gives Patient. All lists empty gives None. PatientUids, VisitUids and
        /// ReferralUids must be non-null because Count is read on each.
        /// </summary>
        private static AttachmentTargetType GetAttachmentTargetType(DocumentUploadJsonDto metaDataJson)
        {
            var documentUploadJsonDto = metaDataJson.DocumentData.Root;

            var hasPatients = documentUploadJsonDto.PatientUids.Count > 0;
            var hasVisits = documentUploadJsonDto.VisitUids.Count > 0;
            var hasOrders = documentUploadJsonDto.VisitUids.Count > 0;
            var hasReferrals = documentUploadJsonDto.ReferralUids.Count > 0;

            var documentType = AttachmentTargetType.None;


            if (hasPatients)
            {
                documentType = AttachmentTargetType.Patient;
            }
            else if (hasVisits)
            {
                documentType = AttachmentTargetType.Visit;
            }
            else if (hasOrders)
            {
                documentType = AttachmentTargetType.ObservationOrder;
            }
            else if (hasReferrals)
            {
                documentType = AttachmentTargetType.Referral;
            }

            return documentType;
        }

        /// <summary>
        /// All targets share one context. If any ProcessAttachment call throws, the SaveChanges at
        /// the end is never reached, and the exception propagates to ImportAttachments.
        /// </summary>
        private List<string> AttachDocument(Byte[] image, DocumentUploadJsonDto metaDataJson)
        {
            var returnMessage = new List<string>();

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("InterfaceImport.AttachDocument"))
            {
                var documentData = metaDataJson.DocumentData.Root;

                AttachmentTargetType attachmentTargetType = GetAttachmentTargetType(metaDataJson);

                AttachmentGroup attachmentGroup;
                // The AttachmentTargetType set here is overwritten before each list below.
                // ProcessAttachment and CreateDescription therefore see the kind of the UID
                // currently being handled.
                var processAttachObj = new ProcessAttachmentObj
                {
                    MetaDataJson = metaDataJson,
                    ObjectContext = objectContext,
                    Image = image,
                    AttachmentTargetType = attachmentTargetType,
                    ReturnMessage = returnMessage
                };

                //Referral
                processAttachObj.AttachmentTargetType = AttachmentTargetType.Referral;
                // The column name is the RelAttachmentGroup column checked for an existing link,
                // so a referral UID that is already linked is skipped.
                processAttachmentTargetTypeLists(processAttachObj, documentData.ReferralUids, "PatientReferralUid", out attachmentGroup);

                //Observation Order
                processAttachObj.AttachmentTargetType = AttachmentTargetType.ObservationOrder;
                processAttachmentTargetTypeLists(processAttachObj, documentData.ObservationOrderUids, "ObservationOrderUid", out attachmentGroup);

                //Visits
                processAttachObj.AttachmentTargetType = AttachmentTargetType.Visit;
                processAttachmentTargetTypeLists(processAttachObj, documentData.VisitUids, "VisitUid", out attachmentGroup);

                //Patients
                processAttachObj.AttachmentTargetType = AttachmentTargetType.Patient;
                // Patient UIDs are matched against PersonUid on RelAttachmentGroup.
                processAttachmentTargetTypeLists(processAttachObj, documentData.PatientUids, "PersonUid", out attachmentGroup);

                // Everything queued for all four lists is saved by this one call.
                processAttachObj.ObjectContext.SaveChanges(true, 180, null, null);

                return returnMessage;
            }
        }

        /// <summary>
        /// A null list is skipped. For each UID, a new attachment is created only if FindFirst
        /// finds no relation row with that UID in the given column. On return, attachmentGroup
        /// holds the group from the last UID processed, or null if none were.
        /// </summary>
        private void processAttachmentTargetTypeLists(ProcessAttachmentObj procAttachObj, List<Guid> contentlist, string relattachmentgroupcolumn, out AttachmentGroup attachmentGroup)
        {
            attachmentGroup = null;
            if (contentlist != null)
            {
                foreach (var key in contentlist)
                {
                    // The lookup is bracketed by MarkAsLoaded and UnMarkAsLoaded on
                    // RelAttachmentGroup, and each iteration repeats that pair.
                    procAttachObj.ObjectContext.MarkAsLoaded(typeof(RelAttachmentGroup));
                    if ((new RelAttachmentGroupFactory(procAttachObj.ObjectContext)).FindFirst(relattachmentgroupcolumn, key) == null)
                    {
                        ProcessAttachment(procAttachObj, out attachmentGroup, key);
                    }
                    procAttachObj.ObjectContext.UnMarkAsLoaded(typeof(RelAttachmentGroup));
                }
            }
        }

        /// <summary>
        /// Creates a new group named after the upload and a relation row that ties it to the
        /// patient's person. The row also carries the visit, order and referral UIDs when those are
        /// given. pat must be non-null, which FindAttachmentObjects ensures.
        /// </summary>
        protected void GetAttachmentGroupJson(ObjectContext objectContext, string attachmentGroupString, Patient pat, ListAttachmentType attachmentType, string name, AttachmentTargetType attachmentTargetType,
            Visit visit, ObservationOrder oo, PatientReferral referral,
            out AttachmentGroup attachGroup,
            out RelAttachmentGroup rag)
        {
            rag = new RelAttachmentGroupFactory(objectContext).CreateObject();

            attachGroup = new AttachmentGroupFactory(objectContext).CreateObject();
            attachGroup.Name = name;
            attachGroup.AttachmentType = attachmentType;

            rag.Person = pat.Person;
            rag.AttachmentGroup = attachGroup;

            // For an observation order or referral target, FindAttachmentObjects also returns the
            // owning visit, so VisitUid is set alongside the more specific UID.
            if (visit != null)
            {
                rag.VisitUid = visit.VisitUid;
            }
            if (oo != null)
            {
                rag.ObservationOrderUid = oo.ObservationOrderUid;
            }
            if (referral != null)
            {
                rag.PatientReferralUid = referral.PatientReferralUid;
            }
            // Only patient-level attachments keep IncludeInSummary at its default; visit, order
            // and referral ones are flagged true.
            if (attachmentTargetType != AttachmentTargetType.Patient)
            {
                rag.IncludeInSummary = true;
            }
        }

        /// <summary>
        /// Resolves the target UID to its record and derives the patient through navigation
        /// properties. For orders and referrals it also derives the visit.
        /// </summary>
        protected void FindAttachmentObjects(
            ObjectContext objectContext, AttachmentTargetType attachmentTargetType, Guid attachmentTargetUid,
            out Patient patient, out Visit visit, out ObservationOrder oo, out PatientReferral referral
        )
        {
            patient = null;
            visit = null;
            oo = null;
            referral = null;

            switch (attachmentTargetType)
            {
                // A patient target leaves visit, oo and referral null.
                case AttachmentTargetType.Patient:
                    patient = new PatientFactory(objectContext).FindObject(attachmentTargetUid);
                    break;

                case AttachmentTargetType.Visit:
                    visit = new VisitFactory(objectContext).FindObject(attachmentTargetUid);
                    if (visit != null)
                    {
                        patient = visit.Patient;
                    }
                    break;

                case AttachmentTargetType.ObservationOrder:
                    oo = new ObservationOrderFactory(objectContext).FindObject(attachmentTargetUid);
                    if (oo != null)
                    {
                        patient = oo.Visit.Patient;
                        visit = oo.Visit;
                    }
                    break;

                case AttachmentTargetType.Referral:
                    referral = new PatientReferralFactory(objectContext).FindObject(attachmentTargetUid);
                    if (referral != null)
                    {
                        patient = referral.Visit.Patient;
                        visit = referral.Visit;
                    }
                    break;

                // None, the only other value used in this class, lands here.
                default:
                    throw new System.Exception("Invalid Object Target Type. Must be Patient, Visit, Referral, or Order.");
            }

            // One check covers every case: a UID that matches no record leaves patient null. For
            // example, an unknown visit UID throws "Cannot find ... with Uid of ...".
            if (patient == null)
            {
                throw new System.Exception("Cannot find " + GetAttachmentTargetTypeDescription(attachmentTargetType) + " with Uid of " + attachmentTargetUid);
            }
        }

        /// <summary>
        /// Works in this order: current user, target records, attachment type, group and relation
        /// row, attachment, then base-class updates and the thumbnail. Approval messages and
        /// auditing come last. A failure at any step throws before later objects are created.
        /// </summary>
        private void ProcessAttachment(ProcessAttachmentObj procAttachObj, out AttachmentGroup attachmentGroup, Guid id)
        {
            var root = procAttachObj.MetaDataJson.DocumentData.Root;

            // Resolved again for every UID, and throws if the user is not in the PRM database.
            UserPRM currentUser = GetCurrentUser(procAttachObj.MetaDataJson, procAttachObj.ObjectContext);

            Guid attachmentTargetUid = id;

            var attachmentTargetType = procAttachObj.AttachmentTargetType;
            var userGroupUid = root.UserGroupUid;

            Patient patient;
            Visit visit;
            ObservationOrder oo;
            PatientReferral referral;

            FindAttachmentObjects(procAttachObj.ObjectContext, attachmentTargetType, attachmentTargetUid, out patient, out visit, out oo, out referral);

            // Null when the payload has no AttachmentTypeUid.
            ListAttachmentType attachmentType = GetAttachmentType(procAttachObj.ObjectContext, procAttachObj.MetaDataJson);

            RelAttachmentGroup rag;
            GetAttachmentGroupJson(procAttachObj.ObjectContext, userGroupUid, patient, attachmentType, root.Filename, attachmentTargetType,
                visit, oo, referral,
                out attachmentGroup,
                out rag);

            // GetAttachmentType has already parsed and looked up this value, so a non-Guid string
            // would have thrown before reaching here.
            if (!string.IsNullOrEmpty(root.AttachmentTypeUid))
            {
                attachmentGroup.AttachmentTypeUid = new Guid(root.AttachmentTypeUid);
            }
            attachmentGroup.Notes = root.Notes;

            Attachment attachment = CreateAttachment(procAttachObj.ObjectContext, attachmentGroup, attachmentType, procAttachObj.MetaDataJson);

            UpdateReferral(referral);
            UpdateObservationOrder(oo, attachmentGroup);
            // Given the bytes decoded once in ImportAttachments.
            MakeThumbnail(attachment, procAttachObj.Image);

            procAttachObj.ObjectContext.MarkAsLoaded(typeof(Message));
            // Approval messages, the audit entry and the returned description are produced only
            // when no Message with this patient's PersonUid is found. Otherwise the attachment is
            // still created, but nothing is added to ReturnMessage.
            if ((new MessageFactory(procAttachObj.ObjectContext)).FindUnique("PersonUid", patient.Person.PersonUid) == null)
            {
                GenerateApprovalMessage(procAttachObj.ObjectContext, procAttachObj.MetaDataJson, patient.Person, attachmentType, rag, currentUser);

                string description = CreateDescription(procAttachObj.AttachmentTargetType, patient, currentUser, procAttachObj.Image);
                // The audit is recorded under the "scanning" label against the patient's
                // PersonUid.
                _auditService.WriteAudit<Attachment>(description, "scanning", patient.PersonUid, string.Empty, attachment);
                procAttachObj.ReturnMessage.Add(description);
            }
            procAttachObj.ObjectContext.UnMarkAsLoaded(typeof(Message));
        }

        /// <summary>
        /// An empty or null UID gives an untyped attachment and returns null. A non-Guid string
        /// throws FormatException from the Guid constructor. A valid UID with no matching row
        /// throws.
        /// </summary>
        private static ListAttachmentType GetAttachmentType(ObjectContext objectContext, DocumentUploadJsonDto documentUpload)
        {
            string attachmentTypeUidString = documentUpload.DocumentData.Root.AttachmentTypeUid;
            ListAttachmentType attachmentType = null;

            if (string.IsNullOrEmpty(attachmentTypeUidString))
            {
                return attachmentType;
            }

            attachmentType = new ListAttachmentTypeFactory(objectContext).FindObject(new Guid(attachmentTypeUidString));

            if (attachmentType == null)
            {
                throw new Exception("Could not find AttachmentTypeUid = " + attachmentTypeUidString);
            }

            return attachmentType;
        }

        /// <summary>
        /// Decodes the bytes again from the payload's Document string rather than using
        /// ProcessAttachmentObj.Image. Filetype fills both the content type and the extension. The
        /// size is the decoded byte count.
        /// </summary>
        private Attachment CreateAttachment(ObjectContext objectContext, AttachmentGroup attachmentGroup, ListAttachmentType attachmentType, DocumentUploadJsonDto metaDataJson)
        {
            var documentData = metaDataJson.DocumentData.Root;
            byte[] image = GetImage(metaDataJson);

            Attachment attachment = new AttachmentFactory(objectContext).CreateObject();
            attachment.AttachmentGroup = attachmentGroup;

            attachment.AttachmentContentType = documentData.Filetype;
            attachment.FileName = documentData.Filename;
            attachment.FileExtension = documentData.Filetype;
            attachment.AttachmentContentSize = GetImage(metaDataJson).Length;
            attachment.Name = documentData.Filename;
            attachment.RawAttachment.AttachmentContent = image;

            attachment.AttachmentType = attachmentType;
            // The base class computes the order from the group, which here has just been created.
            attachment.DisplayOrder = GetNextDisplayOrder(attachmentGroup);

            attachment.Notes = documentData.Notes;

            return attachment;
        }

        /// <summary>
        /// Returns without sending anything when no reviewer resolves. Otherwise it gathers notes,
        /// urgency and the user group and hands them to the base-class message builder.
        /// </summary>
        private void GenerateApprovalMessage(ObjectContext objectContext, DocumentUploadJsonDto metaDataJson, Person patient, ListAttachmentType attachmentType, RelAttachmentGroup rag, UserPRM currentUser)
        {
            List<UserPRM> reviewers = GetReviewers(objectContext, metaDataJson);
            if (reviewers == null || reviewers.Count == 0)
            {
                return;
            }

            string notes = GetNotes(metaDataJson);
            ListMessageUrgency messageUrgency = GetMessageUrgency(objectContext, metaDataJson);
            string userGroupUid = metaDataJson.DocumentData.Root.UserGroupUid;
            CreateApproveAttachmentMessage(objectContext, reviewers, patient, attachmentType, rag, messageUrgency, currentUser, notes, userGroupUid);
        }

        /// <summary>
        /// Each explicit reviewer UID is resolved through GetUser, and UIDs that resolve to null
        /// are dropped. Members of the payload's user group are then appended unless Contains
        /// already finds them. ReviewerUid must be non-null because Select is called on it.
        /// </summary>
        private List<UserPRM> GetReviewers(ObjectContext objectContext, DocumentUploadJsonDto metaDataJson)
        {
            var reviewerUids = metaDataJson.DocumentData.Root.ReviewerUid;
            var reviewers = reviewerUids.Select(reviewerUid => GetUser(objectContext, reviewerUid)).Where(reviewer => reviewer != null).ToList();

            //look for a user group...
            var userGroupUid = metaDataJson.DocumentData.Root.UserGroupUid;
            var userGroupMemberList = (new UserGroupMemberFactory(objectContext)).Find("UserGroupUid = {0}", userGroupUid);
            if (userGroupMemberList.Count > 0)
            {
                reviewers.AddRange(userGroupMemberList.Cast<UserGroupMember>().Where(userGroup => userGroup.UserPrm != null && !reviewers.Contains(userGroup.UserPrm)).Select(userGroup => userGroup.UserPrm));
            }
            return reviewers;
        }

        /// <summary>
        /// An empty or null note falls back to the base class's default message note.
        /// </summary>
        private string GetNotes(DocumentUploadJsonDto metaDataJson)
        {
            string notes = metaDataJson.DocumentData.Root.Notes;
            if (string.IsNullOrEmpty(notes))
            {
                notes = _defaultMessageNote;
            }
            return notes;
        }

        /// <summary>
        /// An explicit urgency UID takes precedence. Otherwise a flag beginning with "true" in any
        /// case gives the default urgent urgency, and anything else gives routine. For example,
        /// "TRUE" or "trueish" gives urgent, while "yes" or an empty flag gives routine.
        /// </summary>
        private ListMessageUrgency GetMessageUrgency(ObjectContext objectContext, DocumentUploadJsonDto metaDataJson)
        {
            string strMessageUrgencyUid = metaDataJson.DocumentData.Root.MessageUrgencyUid;
            string strMessageUrgentFlag = metaDataJson.DocumentData.Root.MessageUrgencyFlag;

            // StartsWith means any text after "true" is ignored.
            bool urgentMessage = !String.IsNullOrEmpty(strMessageUrgentFlag) && strMessageUrgentFlag.StartsWith("true", StringComparison.InvariantCultureIgnoreCase);

            ListMessageUrgency messageUrgency;
            if (!String.IsNullOrEmpty(strMessageUrgencyUid))
            {
                // A non-Guid UID throws FormatException here. A valid UID with no matching row
                // throws just below.
                messageUrgency = new ListMessageUrgencyFactory(objectContext).FindObject(new Guid(strMessageUrgencyUid));
                if (messageUrgency == null)
                {
                    throw new Exception("Could not find Message Urgency with ListMessageUrgencyUid = " + strMessageUrgencyUid);
                }
            }
            else if (urgentMessage)
            {
                messageUrgency = GetDefaultUrgentMessageUrgency(objectContext);
            }
            else
            {
                messageUrgency = GetDefaultRoutineMessageUrgency(objectContext);
            }
            return messageUrgency;
        }

        /// <summary>
        /// Only the target phrase differs between cases. For example, a visit target gives
        /// "Document added to visit for patient Name(ExtId) by User. 2048 bytes." for a 2048-byte
        /// image. None returns an empty string.
        /// </summary>
        private static string CreateDescription(AttachmentTargetType type, Patient patient, UserPRM currentUser, Byte[] image)
        {
            string attachmentDescription = string.Empty;
            switch (type)
            {
                case AttachmentTargetType.Patient:
                    attachmentDescription = string.Format("Document added to patient {0}({1}) by {2}. {3} bytes.", 
                        patient.Person.Name, patient.ExternalID, currentUser.Person.Name, image.Length);
                    break;
                case AttachmentTargetType.Visit:
                    attachmentDescription = string.Format("Document added to visit for patient {0}({1}) by {2}. {3} bytes.", 
                        patient.Person.Name, patient.ExternalID, currentUser.Person.Name, image.Length);
                    break;
                case AttachmentTargetType.ObservationOrder:
                    attachmentDescription = string.Format("Document added to observation order for patient {0}({1}) by {2}. {3} bytes.", 
                        patient.Person.Name, patient.ExternalID, currentUser.Person.Name, image.Length);
                    break;
                case AttachmentTargetType.Referral:
                    attachmentDescription = string.Format("Document added to referral for patient {0}({1}) by {2}. {3} bytes.", 
                        patient.Person.Name, patient.ExternalID, currentUser.Person.Name, image.Length);
                    break;
            }
            return attachmentDescription;
        }

        /// <summary>
        /// Carries the state shared across the four list passes. ReturnMessage is the same list
        /// AttachDocument returns, and AttachmentTargetType is changed between passes.
        /// </summary>
        private class ProcessAttachmentObj
        {
            public DocumentUploadJsonDto MetaDataJson { get; set; }
            public ObjectContext ObjectContext { get; set; }
            public Byte[] Image { get; set; }
            public AttachmentTargetType AttachmentTargetType { get; set; }
            public List<string> ReturnMessage { get; set; }
        }
    }
}
