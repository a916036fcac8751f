using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AppService.Core.Models.External;
using AppService.Core.Repositories.HL7Api;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// Imports documents sent from outside (the web service API's document upload) into a patient's
    /// chart: the document becomes an attachment of an attachment group linked to the patient, a
    /// visit, an order or a referral, and reviewers get a message to approve it.
    /// The metadata is a &lt;Document&gt; element with Filename, Filetype, TargetUid,
    /// AttachmentTargetType (Patient, Visit, Order, Referral), AttachmentTypeUid and optionally
    /// GroupUid, CurrentUserUid, ReviewerUid (repeated), UserGroupUid, MessageUrgencyUid,
    /// UrgentMessageFlag and Notes.
    /// It also takes HL7 v2 messages from partners (the HL7 API, the integration service's SubmitHL7Message): each
    /// one is stored as an unprocessed HL7Message of the partner message that receives its type and event.
    /// </summary>
    public class InterfaceImport : IInterfaceImport
    {
        protected string _defaultMessageNote = "Please review the imported document.";

        /// <summary>
        /// Attaches the document; the reply is &lt;DocumentUpload&gt; with the GroupUid and
        /// AttachmentUid. The importing user is the metadata's CurrentUserUid, else the user of sid.
        /// </summary>
        public string ImportAttachments(IDBContext dbContext, byte[] document, string documentData, string sid)
        {
            var metaData = new XmlDocument();
            metaData.LoadXml(documentData);
            using (var objectContext = ObjectContextFactory.CreateDefaultObjectContext(dbContext, "InterfaceImport.ImportAttachments"))
            {
                UserPRM currentUser = null;
                if (Guid.TryParse(GetMetaData(metaData, "CurrentUserUid"), out var currentUserUid))
                    currentUser = new UserPRMFactory(objectContext).FindObject(currentUserUid);
                else if (!string.IsNullOrEmpty(sid))
                    currentUser = new UserPRMFactory(objectContext).FindFirst("SID = {0}", sid);
                if (currentUser == null)
                    throw new ImportExportException("Logged-in user is not a valid user of the PRM database.");

                var filename = GetMetaData(metaData, "Filename");
                var filetype = GetMetaData(metaData, "Filetype");
                if (!string.IsNullOrEmpty(filetype) && filetype[0] != '.')
                    filetype = "." + filetype;
                if (!Guid.TryParse(GetMetaData(metaData, "TargetUid"), out var targetUid))
                    throw new ImportExportException("The document names no TargetUid.");
                var targetType = GetAttachmentTargetType(metaData);

                FindAttachmentObjects(objectContext, targetType, targetUid, out var patient, out var visit, out var observationOrder);
                var attachmentType = GetAttachmentType(objectContext, metaData);
                GetAttachmentGroup(objectContext, GetMetaData(metaData, "GroupUid"), patient, attachmentType, filename, targetType, visit, observationOrder,
                    out var attachmentGroup, out var relAttachmentGroup);

                var attachment = new AttachmentFactory(objectContext).CreateObject();
                attachment.AttachmentGroup = attachmentGroup;
                attachment.AttachmentContentType = filetype;
                attachment.FileName = filename;
                attachment.FileExtension = filetype;
                attachment.AttachmentContentSize = document.Length;
                attachment.Name = filename;
                attachment.RawAttachment.AttachmentContent = document;
                attachment.AttachmentType = attachmentType;
                attachment.DisplayOrder = GetNextDisplayOrder(attachmentGroup);

                UpdateObservationOrder(observationOrder, attachmentGroup);
                MakeThumbnail(attachment, document);
                GenerateApprovalMessage(objectContext, metaData, patient.Person, attachmentType, relAttachmentGroup, currentUser);

                objectContext.SaveChanges(true);

                var reply = new XmlDocument();
                var root = reply.AppendChild(reply.CreateElement("DocumentUpload"));
                root.AppendChild(reply.CreateElement("GroupUid")).InnerText = attachmentGroup.AttachmentGroupUid.ToString();
                root.AppendChild(reply.CreateElement("AttachmentUid")).InnerText = attachment.AttachmentUid.ToString();
                return reply.OuterXml;
            }
        }

        /// <summary>The text of a metadata element, or null when it is missing or empty.</summary>
        protected static string GetMetaData(XmlDocument metaData, string name)
        {
            var text = metaData.DocumentElement?[name]?.InnerText?.Trim();
            return string.IsNullOrEmpty(text) ? null : text;
        }

        protected static AttachmentTargetType GetAttachmentTargetType(XmlDocument metaData)
        {
            switch ((GetMetaData(metaData, "AttachmentTargetType") ?? string.Empty).ToLowerInvariant())
            {
                case "patient": return AttachmentTargetType.Patient;
                case "visit": return AttachmentTargetType.Visit;
                case "order":
                case "observationorder": return AttachmentTargetType.ObservationOrder;
                case "referral": return AttachmentTargetType.Referral;
                default: return AttachmentTargetType.None;
            }
        }

        protected static string GetAttachmentTargetTypeDescription(AttachmentTargetType attachmentTargetType)
        {
            switch (attachmentTargetType)
            {
                case AttachmentTargetType.Patient: return "Patient";
                case AttachmentTargetType.Visit: return "Visit";
                case AttachmentTargetType.ObservationOrder: return "Order";
                case AttachmentTargetType.Referral: return "Referral";
                default: return "Unknown";
            }
        }

        /// <summary>The patient (and visit and order) the document goes to; an error when there is none.</summary>
        protected void FindAttachmentObjects(ObjectContext objectContext, AttachmentTargetType attachmentTargetType, Guid attachmentTargetUid,
            out Patient patient, out Visit visit, out ObservationOrder observationOrder)
        {
            patient = null;
            visit = null;
            observationOrder = null;
            switch (attachmentTargetType)
            {
                case AttachmentTargetType.Patient:
                    patient = new PatientFactory(objectContext).FindObject(attachmentTargetUid);
                    break;
                case AttachmentTargetType.Visit:
                    visit = new VisitFactory(objectContext).FindObject(attachmentTargetUid);
                    patient = visit?.Patient;
                    break;
                case AttachmentTargetType.ObservationOrder:
                    observationOrder = new ObservationOrderFactory(objectContext).FindObject(attachmentTargetUid);
                    visit = observationOrder?.Visit;
                    patient = visit?.Patient;
                    break;
                case AttachmentTargetType.Referral:
                    visit = new PatientReferralFactory(objectContext).FindObject(attachmentTargetUid)?.Visit;
                    patient = visit?.Patient;
                    break;
                default:
                    throw new ImportExportException("Invalid Object Target Type. Must be Patient, Visit, Referral, or Order.");
            }
            if (patient == null)
                throw new ImportExportException("Cannot find " + GetAttachmentTargetTypeDescription(attachmentTargetType) + " with Uid of " + attachmentTargetUid);
        }

        /// <summary>The metadata's attachment type (none when it names none).</summary>
        protected static ListAttachmentType GetAttachmentType(ObjectContext objectContext, XmlDocument metaData)
        {
            var uid = GetMetaData(metaData, "AttachmentTypeUid");
            if (uid == null)
                return null;
            return new ListAttachmentTypeFactory(objectContext).FindObject(new Guid(uid))
                ?? throw new ImportExportException("Could not find AttachmentTypeUid = " + uid);
        }

        /// <summary>
        /// The group the document joins: the metadata's GroupUid when that group exists (a further
        /// page of an earlier upload), else a new group linked to the target.
        /// </summary>
        protected void GetAttachmentGroup(ObjectContext objectContext, string groupUid, Patient patient, ListAttachmentType attachmentType, string name,
            AttachmentTargetType attachmentTargetType, Visit visit, ObservationOrder observationOrder,
            out AttachmentGroup attachmentGroup, out RelAttachmentGroup relAttachmentGroup)
        {
            if (Guid.TryParse(groupUid, out var existingUid))
            {
                attachmentGroup = new AttachmentGroupFactory(objectContext).FindObject(existingUid);
                if (attachmentGroup != null)
                {
                    relAttachmentGroup = new RelAttachmentGroupFactory(objectContext).FindFirst("AttachmentGroupUid = {0}", existingUid);
                    return;
                }
            }

            attachmentGroup = new AttachmentGroupFactory(objectContext).CreateObject();
            attachmentGroup.Name = name;
            attachmentGroup.AttachmentType = attachmentType;

            relAttachmentGroup = new RelAttachmentGroupFactory(objectContext).CreateObject();
            relAttachmentGroup.Person = patient.Person;
            relAttachmentGroup.AttachmentGroup = attachmentGroup;
            if (visit != null)
                relAttachmentGroup.VisitUid = visit.VisitUid;
            if (observationOrder != null)
                relAttachmentGroup.ObservationOrderUid = observationOrder.ObservationOrderUid;
            if (attachmentTargetType != AttachmentTargetType.Patient)
                relAttachmentGroup.IncludeInSummary = true;
        }

        protected static int GetNextDisplayOrder(AttachmentGroup attachmentGroup)
        {
            var orders = attachmentGroup.AttachmentAttachmentGroup.Cast<Attachment>().Select(a => a.DisplayOrder).ToList();
            return orders.Count == 0 ? 1 : orders.Max() + 1;
        }

        /// <summary>An order that receives a document shows it as its result, under the group's name.</summary>
        protected static void UpdateObservationOrder(ObservationOrder observationOrder, AttachmentGroup attachmentGroup)
        {
            if (observationOrder == null)
                return;
            observationOrder.Notes = attachmentGroup.Name;
            if (observationOrder.IsDBNullValue("ResultDate"))
                observationOrder.ResultDate = NeoDate.Today;
        }

        /// <summary>A referral that receives a document counts as changed.</summary>
        protected static void UpdateReferral(PatientReferral referral)
        {
            if (referral != null)
                referral.LastModifiedDate = DateTime.Now;
        }

        /// <summary>A picture gets a JPEG thumbnail; other documents (which are no image) get none.</summary>
        protected static void MakeThumbnail(Attachment attachment, byte[] image)
        {
            try
            {
                attachment.ThumbnailAttachmentContent = MobileAccess.ImageToJpgBytes(MobileAccess.CreateThumbnail(image), true);
                attachment.ThumbnailAttachmentContentType = ".jpg";
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>
        /// Sends the reviewers named in the metadata (and the members of its user group) a message to
        /// approve the document; nothing when there are none.
        /// </summary>
        protected void GenerateApprovalMessage(ObjectContext objectContext, XmlDocument metaData, Person patient, ListAttachmentType attachmentType,
            RelAttachmentGroup relAttachmentGroup, UserPRM currentUser)
        {
            var userGroupUid = GetMetaData(metaData, "UserGroupUid");
            var reviewers = metaData.DocumentElement.SelectNodes("ReviewerUid").Cast<XmlNode>()
                .Select(n => GetUser(objectContext, n.InnerText.Trim())).Where(u => u != null).ToList();
            if (Guid.TryParse(userGroupUid, out var groupUid))
            {
                foreach (UserGroupMember member in new UserGroupMemberFactory(objectContext).Find("UserGroupUid = {0}", groupUid))
                    if (member.UserPrm != null && !reviewers.Contains(member.UserPrm))
                        reviewers.Add(member.UserPrm);
            }
            if (reviewers.Count == 0)
                return;

            ListMessageUrgency urgency;
            var urgencyUid = GetMetaData(metaData, "MessageUrgencyUid");
            if (urgencyUid != null)
                urgency = new ListMessageUrgencyFactory(objectContext).FindObject(new Guid(urgencyUid))
                    ?? throw new ImportExportException("Could not find Message Urgency with ListMessageUrgencyUid = " + urgencyUid);
            else if ((GetMetaData(metaData, "UrgentMessageFlag") ?? string.Empty).StartsWith("true", StringComparison.OrdinalIgnoreCase))
                urgency = GetDefaultUrgentMessageUrgency(objectContext);
            else
                urgency = GetDefaultRoutineMessageUrgency(objectContext);

            CreateApproveAttachmentMessage(objectContext, reviewers, patient, attachmentType, relAttachmentGroup, urgency, currentUser,
                GetMetaData(metaData, "Notes") ?? _defaultMessageNote, userGroupUid);
        }

        /// <summary>
        /// A document-approval message about the patient, linked to the attachment group, to each
        /// reviewer (and to the user group when one is named).
        /// </summary>
        protected static Message CreateApproveAttachmentMessage(ObjectContext objectContext, List<UserPRM> reviewers, Person patient, ListAttachmentType attachmentType,
            RelAttachmentGroup relAttachmentGroup, ListMessageUrgency messageUrgency, UserPRM currentUser, string notes, string userGroupUid)
        {
            var message = new MessageFactory(objectContext).CreateObject();
            message.MessageTypeUid = SystemGuid.MessageAttachmentType;
            message.PersonUid = patient.PersonUid;
            message.CreatedByUid = currentUser.PersonUid;
            message.CreatedDate = NeoDate.Today;
            message.CreatedDateTime = DateTime.Now;
            message.Header = attachmentType == null ? notes : attachmentType.Name + ": " + notes;
            if (messageUrgency != null)
                message.MessageUrgency = messageUrgency;
            if (relAttachmentGroup != null)
                relAttachmentGroup.Message = message;

            foreach (var reviewer in reviewers)
            {
                var recipient = new MessageUserFactory(objectContext).CreateObject();
                recipient.MessageUid = message.MessageUid;
                recipient.UserUid = reviewer.PersonUid;
            }
            if (Guid.TryParse(userGroupUid, out var groupUid))
            {
                var recipient = new MessageUserFactory(objectContext).CreateObject();
                recipient.MessageUid = message.MessageUid;
                recipient.UserGroupUid = groupUid;
            }
            return message;
        }

        protected static UserPRM GetUser(ObjectContext objectContext, string userUid)
        {
            return Guid.TryParse(userUid, out var uid) ? new UserPRMFactory(objectContext).FindObject(uid) : null;
        }

        protected static ListMessageUrgency GetDefaultUrgentMessageUrgency(ObjectContext objectContext)
        {
            return new ListMessageUrgencyFactory(objectContext).Find("Inactive = false and UrgentTypeID = {0}", ListMessageUrgency.URGENT_TYPE_ID_URGENT)
                .Cast<ListMessageUrgency>().OrderBy(u => u.DisplayOrder).FirstOrDefault();
        }

        protected static ListMessageUrgency GetDefaultRoutineMessageUrgency(ObjectContext objectContext)
        {
            var urgencies = new ListMessageUrgencyFactory(objectContext).Find("Inactive = false").Cast<ListMessageUrgency>().OrderBy(u => u.DisplayOrder).ToList();
            return urgencies.FirstOrDefault(u => u.IsDefault)
                ?? urgencies.FirstOrDefault(u => u.UrgentTypeID == ListMessageUrgency.URGENT_TYPE_ID_ROUTINE);
        }

        /// <summary>
        /// Stores the HL7 message of the partner whose ExternalId is externalId as an unprocessed HL7Message of the
        /// partner's active receiving message of that type and event, with its XML (ParseHL7, the partner's segment
        /// separators). The reply is &lt;Status&gt;RESULT_OK&lt;/Status&gt;; an unknown partner or message is an error.
        /// </summary>
        public string SubmitHL7Message(IDBContext dbContext, string externalId, string messageCode, string messageEvent, string message)
        {
            using (var objectContext = ObjectContextFactory.CreateDefaultObjectContext(dbContext, "InterfaceImport.SubmitHL7Message"))
            {
                var partner = new HL7PartnerFactory(objectContext).FindFirst("ExternalId = {0} and Inactive = 0", externalId)
                    ?? throw new ImportExportException("No active HL7 partner has the ExternalId " + externalId + ".");
                var partnerMessage = new HL7PartnerMessageFactory(objectContext)
                    .Find("HL7PartnerUid = {0} and MessageEvent = {1} and Inactive = 0 and Receive = 1", partner.HL7PartnerUid, messageEvent)
                    .FirstOrDefault(m => (m.MessageType ?? string.Empty).StartsWith(messageCode ?? string.Empty, StringComparison.OrdinalIgnoreCase))
                    ?? throw new ImportExportException("HL7 partner " + partner.Name + " receives no " + messageCode + "^" + messageEvent + " message.");

                var hl7Message = new HL7MessageFactory(objectContext).CreateObject();
                hl7Message.HL7PartnerMessageUid = partnerMessage.HL7PartnerMessageUid;
                hl7Message.RawMessage = message;
                hl7Message.XmlMessage = (string)new Util.ParseHL7().Execute(dbContext,
                    new object[] { partnerMessage.MessageType, HL7Partner.ConvertCommaByteListToString(partner.SegmentSeparator), message });
                hl7Message.Status = HL7MessageStatus.Unprocessed;
                int.TryParse(GetFieldValue(message, "MSH.10"), out var controlId);
                hl7Message.MessageControlID = controlId;
                objectContext.SaveChanges(true);
                return "<Status>RESULT_OK</Status>";
            }
        }

        /// <summary>
        /// The messages of a batch: each MSH segment starts one, its segments joined by carriage returns; the batch
        /// and file envelope segments (FHS, BHS, BTS, FTS) are dropped.
        /// </summary>
        public IEnumerable<string> BatchSeparator(string hl7Messages)
        {
            var messages = new List<List<string>>();
            foreach (var segment in (hl7Messages ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var name = segment.Length >= 3 ? segment.Substring(0, 3) : segment;
                if (name == "FHS" || name == "BHS" || name == "BTS" || name == "FTS")
                    continue;
                if (name == "MSH")
                    messages.Add(new List<string>());
                if (messages.Count > 0)
                    messages[messages.Count - 1].Add(segment);
            }
            return messages.Select(m => string.Join("\r", m)).ToList();
        }

        /// <summary>
        /// The value at an HL7 path SEG.field[.component] (e.g. MSH.9.1) of the message's first such segment and the
        /// field's first repetition, with the message's own delimiters; empty when it is not there.
        /// </summary>
        public string GetFieldValue(string hl7Message, string field)
        {
            var path = (field ?? string.Empty).Split('.');
            if (string.IsNullOrEmpty(hl7Message) || path.Length < 2 || !int.TryParse(path[1], out var number))
                return string.Empty;
            char fieldSeparator = '|', component = '^', repetition = '~';
            var msh = hl7Message.IndexOf("MSH", StringComparison.Ordinal);
            if (msh >= 0 && hl7Message.Length > msh + 6)
            {
                fieldSeparator = hl7Message[msh + 3];
                component = hl7Message[msh + 4];
                repetition = hl7Message[msh + 5];
            }
            var segment = hl7Message.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .FirstOrDefault(s => s.StartsWith(path[0] + fieldSeparator, StringComparison.Ordinal));
            if (segment == null)
                return string.Empty;
            // MSH-1 is the field separator itself, so MSH's fields stand one place before their number.
            var index = path[0] == "MSH" ? number - 1 : number;
            if (path[0] == "MSH" && number == 1)
                return fieldSeparator.ToString();
            var fields = segment.Split(fieldSeparator);
            if (index < 1 || index >= fields.Length)
                return string.Empty;
            var value = path[0] == "MSH" && number == 2 ? fields[index] : fields[index].Split(repetition)[0];
            if (path.Length < 3 || !int.TryParse(path[2], out var componentNumber))
                return value;
            var components = value.Split(component);
            return componentNumber >= 1 && componentNumber <= components.Length ? components[componentNumber - 1] : string.Empty;
        }
    }
}
