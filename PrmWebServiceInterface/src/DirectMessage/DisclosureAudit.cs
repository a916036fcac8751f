/*
 * Records the disclosure of patient attachments sent as Direct messages. SendAttachment puts one
 * attachment in a list and builds per-patient summaries through
 * SendableAttachmentPatientSummaries. It then sends the attachment with DirectMessageSend and, if
 * the attachment's WasSent flag is true afterwards, asks DisclosureAudit to write audits.
 * DisclosureAudit fills a RecordDisclosureAuditCreationData taken from the send data, using the
 * summary for disclosure type, document name, attachment group and visit, and then starts a
 * separate audit-trail task. The summary's lazily created RecordDisclosureAuditUid is read before
 * sending and again when the audit is filled, so the message and the audit record share one uid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace PrmWebServiceInterface.DirectMessage
{
    internal class DisclosureAudit
    {
       /// <summary>
       /// Writes the record disclosure audit once its creation data is filled; set only in the
       /// constructor.
       /// </summary>
       private IRecordDisclosureAuditCreator recordDisclosureAuditCreator;


        public DisclosureAudit()
        {
            recordDisclosureAuditCreator = new RecordDisclosureAuditCreator();

        }

        /// <summary>
        /// Writes the record disclosure audit first, then the audit trail. The trail is written
        /// even when the disclosure audit is skipped for an empty or unknown patient, and it uses
        /// the default audit type "printrpt".
        /// </summary>
        public void CreateAudits(ObjectContext objectContext, SendableAttachment sendableAttachment, DirectMessageSendData dmsd, SendableAttachmentPatientSummary summary)
        {
            CreateRecordDisclosureAudit(objectContext, sendableAttachment, dmsd, summary);
            WriteAuditTrail(objectContext, sendableAttachment, dmsd.DisclosedByUid);
        }

        private void CreateRecordDisclosureAudit(ObjectContext objectContext, SendableAttachment sendableAttachment, DirectMessageSendData dmsd, SendableAttachmentPatientSummary summary)
        {
            // An attachment without a patient produces no record disclosure audit.
            if (sendableAttachment.PatientUid == Guid.Empty)
            {
                return;
            }

            var patient = FindPerson(objectContext, sendableAttachment.PatientUid);
            // The cast to object makes this a plain reference check that bypasses any == operator
            // Person may define; an unknown patient also skips the audit.
            if ((object)patient == null)
            {
                return;
            }

            // The creation data object comes from the send data and is changed in place, so values
            // already set on it, such as DisclosureType, carry through unless overwritten below.
            var rdacd = dmsd.RecordDisclosureAuditCreationData;
            rdacd.DisclosedByUid = dmsd.DisclosedByUid;
            rdacd.PatientUid = patient.PersonUid;
            rdacd.DisclosureMethod = dmsd.DisclosureMethod;
            rdacd.RecipientType = dmsd.RecipientType;
            rdacd.DisclosureRecipientUid = dmsd.RecipientUid;

            // Must run before FillInDisclosureDescription, because it sets DocumentName, which
            // that step reads.
            FillInParametersFromSummary(sendableAttachment, rdacd, summary);

            FillInDisclosedTo(rdacd, dmsd);
            FillInDisclosedToDescription(rdacd, dmsd);

            // For example, a Fax of "Lab.pdf" passes "  Faxed Lab.pdf" as the send-type text;
            // methods without a case pass an empty string.
            rdacd.FillInDisclosureDescription(patient, GetSendTypeWithDocumentName(rdacd.DocumentName, dmsd.DisclosureMethod));

            recordDisclosureAuditCreator.CreateAudit(objectContext, rdacd);
        }

        /// <summary>
        /// Without a summary, the attachment's own group and name are used and the disclosure type
        /// is reset to None. With a summary, the audit uid is shared, a type of None may be
        /// replaced, and the counts decide the name, group and visit.
        /// </summary>
        private void FillInParametersFromSummary(SendableAttachment sendableAttachment, RecordDisclosureAuditCreationData rdacd, SendableAttachmentPatientSummary summary)
        {
            if (summary == null)
            {
                rdacd.AttachmentGroupUid = sendableAttachment.AttachmentGroupUid;
                rdacd.DocumentName = DocumentName(sendableAttachment);
                rdacd.DisclosureType = RecordDisclosureAuditBase.DisclosureTypes.None;
                return;
            }

            // Reading this property creates the uid on first use; SendAttachment reads it before
            // sending, so the same value comes back here and links the message to the audit.
            rdacd.RecordDisclosureAuditUid = summary.RecordDisclosureAuditUid;

            // Only a type still at None is replaced; CDA wins over clinical summary when both
            // flags are set, and neither flag leaves it at None.
            if (rdacd.DisclosureType == RecordDisclosureAuditBase.DisclosureTypes.None)
            {
                if (summary.IsCda)
                {
                    rdacd.DisclosureType = RecordDisclosureAuditBase.DisclosureTypes.ContinuityOfCareDocument;
                }
                else if (summary.IsClinicalSummary)
                {
                    rdacd.DisclosureType = RecordDisclosureAuditBase.DisclosureTypes.ClinicalSummary;
                }
            }

            // With 3 documents, the name becomes "Multiple Documents" and the group uid becomes
            // Guid.Empty, since no single group applies; with 1 document, the attachment's own
            // values are kept.
            rdacd.DocumentName = summary.DocumentsCount > 1 ? "Multiple Documents" : DocumentName(sendableAttachment);
            rdacd.AttachmentGroupUid = summary.DocumentsCount > 1 ? Guid.Empty : sendableAttachment.AttachmentGroupUid;
            // VisitUids gets one entry per attachment with a visit, with repeats kept, so two
            // attachments on the same visit give a count of 2 and an empty visit uid.
            rdacd.VisitUid = summary.VisitUids.Count == 1 ? summary.VisitUids.First() : Guid.Empty;
        }

        /// <summary>
        /// Builds a database context from the object context's server and database and packs the
        /// audit values into an object array: machine name, description, audit type, patient uid, a
        /// null slot and discloser uid. It hands them to ServiceTaskManager to run the Auditing
        /// task instead of writing them here.
        /// </summary>
        public void WriteAuditTrail(ObjectContext objectContext, SendableAttachment sendableAttachment, Guid disclosedByUid, string auditType = "printrpt")
        {
            var documentName = DocumentName(sendableAttachment);
            var dataStore = objectContext.DbDataStore;
            var dbContext = new cyviRix.Framework.Context.DBContext(dataStore.DatabaseServer, dataStore.Database);

            var auditData = new object[] {Environment.MachineName, "Document Generated: " + documentName, auditType, sendableAttachment.PatientUid, null, disclosedByUid};

            new ServiceTaskManager().StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName, auditData, true, dbContext);
        }

        /// <summary>
        /// Apostrophes are stripped, so "O'Brien" becomes "OBrien"; a missing name, or one made
        /// only of apostrophes, is stored as "Not Available".
        /// </summary>
        private void FillInDisclosedTo(RecordDisclosureAuditCreationData rdacd, DirectMessageSendData dmsd)
        {
            var recipientName = string.Empty;
            if (!string.IsNullOrEmpty(dmsd.RecipientName))
            {
                recipientName = dmsd.RecipientName.Replace("'","");
            }

            rdacd.DisclosedTo = !string.IsNullOrEmpty(recipientName) ? recipientName : "Not Available";
        }

        /// <summary>
        /// Appends the Direct address to the cleaned name, giving for example "OBrien
        /// (DirectMessage: address)". The emptiness check runs before the apostrophes are stripped,
        /// so a name made only of apostrophes yields the address text with an empty name.
        /// </summary>
        private void FillInDisclosedToDescription(RecordDisclosureAuditCreationData rdacd, DirectMessageSendData dmsd)
        {
            string value;
            if (!string.IsNullOrEmpty(dmsd.RecipientName))
            {
                value = dmsd.RecipientName.Replace("'", "");
                value += " (DirectMessage: " + dmsd.ToAddress + ")";
            }
            else
            {
                value = "Not Available";
            }

            rdacd.DisclosedToDescription = value;
        }

        /// <summary>
        /// The two leading spaces are part of each result; any method not listed gives an empty
        /// string.
        /// </summary>
        private string GetSendTypeWithDocumentName(string documentName, RecordDisclosureAuditBase.DisclosureMethods disclosureMethod)
        {
            switch (disclosureMethod)
            {
                case RecordDisclosureAuditBase.DisclosureMethods.Fax:
                    return "  Faxed " + documentName;
                case RecordDisclosureAuditBase.DisclosureMethods.Print:
                    return "  Printed " + documentName;
                case RecordDisclosureAuditBase.DisclosureMethods.DirectCommunicationEmail:
                    return "  DirectEmail " + documentName;
                case RecordDisclosureAuditBase.DisclosureMethods.SaveToFile:
                    return "  SaveToFile " + documentName;
            }

            return string.Empty;
        }

        /// <summary>
        /// FileName takes precedence over AttachmentGroup, and each is shortened with Truncate(50);
        /// when both are null, the name is an empty string.
        /// </summary>
        private string DocumentName(SendableAttachment sendableAttachment)
        {
            var value = string.Empty;
            if (sendableAttachment.FileName != null)
            {
                value = sendableAttachment.FileName.Truncate(50);
            }
            else if (sendableAttachment.AttachmentGroup != null)
            {
                value = sendableAttachment.AttachmentGroup.Truncate(50);
            }

            return value;
        }


        private Person FindPerson(ObjectContext context, Guid patientUid)
        {
            return new PersonFactory(context).FindObject(patientUid);
        }
    }

    /// <summary>
    /// Carries one attachment through the send and audit steps; WasSent is read after sending to
    /// decide whether audits are written.
    /// </summary>
    internal class SendableAttachment
    {
        public Guid AttachmentUid { get; set; }

        public Guid PatientUid { get; set; }

        public Guid VisitUid { get; set; }

        public string FileName { get; set; }

        public string FileExtension { get; set; }

        public string AttachmentGroup { get; set; }

        public Guid AttachmentGroupUid { get; set; }

        public bool IsLinked { get; set; }
        public Guid PatientReferralUid { get; set; }
        public bool WasSent { get; set; }
    }

    /// <summary>
    /// Builds and holds one summary per patient for a batch of attachments; GetSummary finds
    /// nothing until CreateSummaries has run.
    /// </summary>
    internal class SendableAttachmentPatientSummaries
    {
        /// <summary>
        /// Keyed by patient uid; cleared at the start of each CreateSummaries call.
        /// </summary>
        private readonly Dictionary<Guid, SendableAttachmentPatientSummary> sendableAttachmentPatientSummaries;

        public SendableAttachmentPatientSummaries()
        {
            sendableAttachmentPatientSummaries = new Dictionary<Guid, SendableAttachmentPatientSummary>();
        }

        public void CreateSummaries(ObjectContext objectContext, IList<SendableAttachment> sendableAttachments)
        {
            sendableAttachmentPatientSummaries.Clear();

            var patients = new List<Guid>();

            // Where is evaluated lazily, so patients added inside the loop filter out later items
            // and each patient is summarized once; for example, attachments for A, B, A give two
            // summaries.
            foreach (var sendableAttachment in sendableAttachments.Where(sendableAttachment => !patients.Contains(sendableAttachment.PatientUid)))
            {
                patients.Add(sendableAttachment.PatientUid);
                var summary = CreatePatientSummaries(objectContext, sendableAttachment.PatientUid, sendableAttachments);
                // A null summary, from an empty patient uid or no attachment found, leaves that
                // patient without an entry.
                if (summary != null)
                {
                    sendableAttachmentPatientSummaries.Add(sendableAttachment.PatientUid, summary);                    
                }
            }
        }

        public SendableAttachmentPatientSummary GetSummary(Guid patientUid)
        {
            SendableAttachmentPatientSummary summary;
            sendableAttachmentPatientSummaries.TryGetValue(patientUid, out summary);
            return summary;
        }

        /// <summary>
        /// Scans every attachment for the given patient and returns null when none of them is
        /// found, so any summary returned counts at least one document.
        /// </summary>
        public SendableAttachmentPatientSummary CreatePatientSummaries(ObjectContext objectContext, Guid patientUid, IList<SendableAttachment> sendableAttachments)
        {
            if (patientUid == Guid.Empty)
            {
                return null;
            }

            SendableAttachmentPatientSummary summary = null;

            foreach (var sendableAttachment in sendableAttachments)
            {
                if (sendableAttachment.PatientUid != patientUid)
                {
                    continue;
                }

                var attachment = FindAttachment(objectContext, sendableAttachment.AttachmentUid);
                if ((object)attachment == null)
                {
                    continue;
                }

                if (summary == null)
                {
                    summary = new SendableAttachmentPatientSummary(patientUid);
                }

                summary.DocumentsCount++;
                // Overwritten for each attachment found, so the flag reflects the last one;
                // IsClinicalSummary changes only for attachments that have a formatting template.
                summary.IsCda = attachment.CDASectionUid != Guid.Empty;
                if (attachment.FormattingTemplateUid != Guid.Empty)
                {
                    summary.IsClinicalSummary = attachment.FormattingTemplate.QualifiesAsClinicalSummary;
                }

                if (sendableAttachment.VisitUid != Guid.Empty)
                {
                    summary.VisitUids.Add(sendableAttachment.VisitUid);
                }
            }

            return summary;
        }

        private Attachment FindAttachment(ObjectContext context, Guid attachmentUid)
        {
            return new AttachmentFactory(context).FindObject(attachmentUid);
        }
    }

    internal class SendableAttachmentPatientSummary
    {
        private Guid recordDisclosureAuditUid;

        public SendableAttachmentPatientSummary(Guid patientUid)
        {
            PatientUid = patientUid;
            VisitUids = new List<Guid>();
        }

        public Guid PatientUid { get; set; }

        public bool IsClinicalSummary { get; set; }

        public bool IsCda { get; set; }

        public int DocumentsCount { get; set; }

        public IList<Guid> VisitUids { get; set; }
        /// <summary>
        /// The first read creates a new uid and later reads return it, so a summary yields one
        /// audit uid; setting Guid.Empty makes the next read create a fresh one.
        /// </summary>
        public Guid RecordDisclosureAuditUid
        {
            get
            {
                if (recordDisclosureAuditUid == Guid.Empty)
                {
                    recordDisclosureAuditUid = Guid.NewGuid();
                }

                return recordDisclosureAuditUid;
            }
            set => recordDisclosureAuditUid = value;
        }
    }
    /// <summary>
    /// Sends one attachment as a Direct message and then audits it, in that order.
    /// </summary>
    internal class SendAttachment
    {
        private readonly SendableAttachmentPatientSummaries sendableAttachmentPatientSummaries;

        public SendAttachment()
        {
            sendableAttachmentPatientSummaries = new SendableAttachmentPatientSummaries();
        }

        /// <summary>
        /// Summaries are rebuilt for this single attachment before sending, because both the send
        /// and the audit read them.
        /// </summary>
        public void Send(ObjectContext objectContext, SendableAttachment sendableAttachment, DirectMessageSendData dmsd)
        {
            IList<SendableAttachment> sendableAttachments = new List<SendableAttachment>();
            sendableAttachments.Add(sendableAttachment);

            sendableAttachmentPatientSummaries.CreateSummaries(objectContext, sendableAttachments);

            SendDirectMessage(objectContext, sendableAttachment, dmsd);
        }
        

        private void SendDirectMessage(ObjectContext objectContext, SendableAttachment sendableAttachment, DirectMessageSendData dmsd)
        {
            var summary = sendableAttachmentPatientSummaries.GetSummary(sendableAttachment.PatientUid);
            // Read before sending so the message carries the uid that the audit later copies from
            // the summary; with no summary, Guid.Empty is passed.
            Guid recordDisclosureAuditUid = summary != null ? summary.RecordDisclosureAuditUid : Guid.Empty;

            new DirectMessageSend().Send(objectContext, sendableAttachment, dmsd, recordDisclosureAuditUid);

            CreateDisclosureAudit(objectContext, sendableAttachment, dmsd);
        }

        private void CreateDisclosureAudit(ObjectContext context, SendableAttachment sendableAttachment, DirectMessageSendData dmsd)
        {
            // No audit is written unless WasSent is true after the send call.
            if (!sendableAttachment.WasSent)
            {
                return;
            }

            var summary = sendableAttachmentPatientSummaries.GetSummary(sendableAttachment.PatientUid);

            new DisclosureAudit().CreateAudits(context, sendableAttachment, dmsd, summary);
        }
    }
}
