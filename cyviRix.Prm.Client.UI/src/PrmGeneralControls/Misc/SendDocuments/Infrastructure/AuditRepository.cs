/*
 * Records a document send in two places: a record-disclosure audit handed to
 * RecordDisclosureAuditCreator, and a plain audit-trail entry written through Auditing.
 * CreateRecordDisclosureAudit fills the model's own RecordDisclosureAuditCreationData in place. It
 * takes who and how from the model, the disclosure type, visit and group from the patient summary,
 * and readable recipient text from the recipient and the send settings. Because that object
 * belongs to the model, values written while auditing one attachment are still present when the
 * next attachment is audited.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    using System;
    using System.Linq;
    using Neo.Core;
    using Framework.Audit;
    using Framework.Util;
    using Client.Data;
    using BusinessObject;
    using Domain;
    using Domain.Model;
    using FrameworkBO;
    using FrameworkBO.Interfaces;
    using FrameworkBO.Util.DisclosureReason;
    using Person = BusinessObject.Person;

    internal class AuditRepository : IAuditRepository
    {
        private readonly IRecordDisclosureAuditCreator recordDisclosureAuditCreator;

        public AuditRepository()
        {
            // The creator is built here rather than passed in.
            this.recordDisclosureAuditCreator = new RecordDisclosureAuditCreator();
        }

        /// <summary>
        /// Behaves like the overload below with multiDocuments false. A four-argument call binds to
        /// this overload because it needs no optional parameter.
        /// </summary>
        public void CreateAudits(ObjectContext context, SendableAttachment sendableAttachment, ISendDocumentsModel sendDocumentsModel, SendableAttachmentPatientSummary summary)
        {
            this.CreateRecordDisclosureAudit(context, sendableAttachment, sendDocumentsModel, summary, false);

            this.WriteAuditTrail(sendableAttachment);
        }

        public void CreateAudits(ObjectContext context, SendableAttachment sendableAttachment, ISendDocumentsModel sendDocumentsModel, SendableAttachmentPatientSummary summary, bool multiDocuments = false)
        {
            this.CreateRecordDisclosureAudit(context, sendableAttachment, sendDocumentsModel, summary, multiDocuments);

            this.WriteAuditTrail(sendableAttachment);
        }

        /// <summary>
        /// Nothing is recorded when the attachment has no patient or the patient is not found.
        /// Otherwise identity and method fields are set first, then summary fields, then recipient
        /// text, and only then the disclosure description, which reads the DocumentName the summary
        /// step set.
        /// </summary>
        public void CreateRecordDisclosureAudit(ObjectContext objectContext, SendableAttachment sendableAttachment, ISendDocumentsModel sendDocumentsModel, SendableAttachmentPatientSummary summary, bool multiDocuments = false)
        {
            if (sendableAttachment.PatientUid == Guid.Empty) return;

            Person person = FindPerson(objectContext, sendableAttachment.PatientUid);

            if (person == null) return;

            RecordDisclosureAuditCreationData rdacd = sendDocumentsModel.RecordDisclosureAuditCreationData;

            rdacd.DisclosedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            rdacd.PatientUid = person.PersonUid;
            rdacd.DisclosureMethod = MapSendType(sendDocumentsModel.SendType);
            rdacd.RecipientType = MapRecipientType(sendDocumentsModel.Recipient.RecipientType);
            rdacd.DisclosureRecipientUid = sendDocumentsModel.Recipient.RecipientUid;

            this.FillInParametersFromSummary(sendableAttachment, rdacd, summary, multiDocuments);
            this.FillInDisclosedTo(rdacd, sendDocumentsModel);
            this.FillInDisclosedToDescription(rdacd, sendDocumentsModel);

            rdacd.FillInDisclosureDescription(person, this.GetSendTypeWithDocumentName(rdacd.DocumentName, sendDocumentsModel.SendType));

            if (sendDocumentsModel.SendType == SendType.DirectCommunicationEmail)
            {
                // Direct messages get the SuccessPending status; other send types keep whatever
                // Status rdacd already had.
                rdacd.Status = RecordDisclosureAudit.Statuss.SuccessPending.ToString();
            }

            this.recordDisclosureAuditCreator.CreateAudit(objectContext, rdacd);
        }

        /// <summary>
        /// Without a summary, only the group and the MedicalHistory type are set before returning.
        /// DocumentName, VisitUid and RecordDisclosureAuditUid then keep their previous values.
        /// </summary>
        private void FillInParametersFromSummary(SendableAttachment sendableAttachment, RecordDisclosureAuditCreationData rdacd, SendableAttachmentPatientSummary summary, bool multiDocuments = false)
        {
            if (summary == null)
            {
                rdacd.AttachmentGroupUid = sendableAttachment.AttachmentGroupUid;
                rdacd.DisclosureType = RecordDisclosureAudit.DisclosureTypes.MedicalHistory;
                return;
            }

            // With multiDocuments the audit uid is cleared to Guid.Empty; otherwise the summary's
            // RecordDisclosureAuditUid is used.
            rdacd.RecordDisclosureAuditUid = !multiDocuments ? summary.RecordDisclosureAuditUid : Guid.Empty;

            // The type is refined only from MedicalHistory, and CDA takes precedence over clinical
            // summary. Any other type already set is kept.
            if (rdacd.DisclosureType == RecordDisclosureAudit.DisclosureTypes.MedicalHistory)
            {
                if (summary.IsCda)
                {
                    rdacd.DisclosureType = RecordDisclosureAudit.DisclosureTypes.ContinuityOfCareDocument;
                }
                else if (summary.IsClinicalSummary)
                {
                    rdacd.DisclosureType = RecordDisclosureAudit.DisclosureTypes.ClinicalSummary;
                }
            }

            rdacd.DocumentName = this.DocumentName(sendableAttachment);
            // A group is recorded only for a single document, and a visit only when exactly one
            // was collected. For example, two documents from one visit give an empty group and
            // that visit.
            rdacd.AttachmentGroupUid = summary.DocumentsCount > 1 ? Guid.Empty : sendableAttachment.AttachmentGroupUid;
            rdacd.VisitUid = summary.VisitUids.Count == 1 ? summary.VisitUids.First() : Guid.Empty;
        }

        /// <summary>
        /// Calls from CreateAudits always use the default type "printrpt", whatever the send type.
        /// </summary>
        public void WriteAuditTrail(SendableAttachment sendableAttachment, string auditType = "printrpt")
        {
            string documentName = this.DocumentName(sendableAttachment);
            Auditing.WriteAudit("Document Generated: " + documentName, auditType, sendableAttachment.PatientUid);
        }

        /// <summary>
        /// Apostrophes are removed from the recipient name, and an empty result, or no recipient at
        /// all, becomes "Not Available".
        /// </summary>
        private void FillInDisclosedTo(RecordDisclosureAuditCreationData rdacd, ISendDocumentsModel sendDocumentsModel)
        {
            string disclosedTo = string.Empty;
            if (sendDocumentsModel.Recipient != null)
            {
                disclosedTo = sendDocumentsModel.Recipient.Name.Replace("'", "");
            }

            rdacd.DisclosedTo = !string.IsNullOrEmpty(disclosedTo) ? disclosedTo : "Not Available";
        }

        /// <summary>
        /// Appends the send target to the recipient description, so description "Lab" faxed to 123
        /// gives "Lab (Fax: 123)". An empty description becomes "Not Available" with no target
        /// added.
        /// </summary>
        private void FillInDisclosedToDescription(RecordDisclosureAuditCreationData rdacd, ISendDocumentsModel sendDocumentsModel)
        {
            string desc = string.Empty;
            if (sendDocumentsModel.Recipient != null)
            {
                desc = sendDocumentsModel.Recipient.Description.Replace("'", "");
            }

            if (!string.IsNullOrEmpty(desc))
            {
                switch (sendDocumentsModel.SendType)
                {
                    case Domain.SendType.None:
                        break;
                    case Domain.SendType.Fax:
                        desc = desc + " (Fax: " + sendDocumentsModel.Fax.FaxNumber + ")";
                        break;
                    case Domain.SendType.DirectCommunicationEmail:
                        desc = desc + " (DirectEmail: " + sendDocumentsModel.DirectAddressTo.DirectAddress + ")";
                        break;
                    case Domain.SendType.SaveToFile:
                        desc = desc + " (SaveToFile: " + sendDocumentsModel.SaveToFile.FileName + ")";
                        break;
                    case Domain.SendType.Print:
                        desc += " (Print)";
                        break;
                    case Domain.SendType.SecureMail:
                        desc += " (SecureMail)";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                desc = "Not Available";
            }

            rdacd.DisclosedToDescription = desc;
        }

        /// <summary>
        /// Prefixes the document name with two spaces and a verb for the send type, so Fax with
        /// "Report.pdf" gives "  Faxed Report.pdf". None and unlisted values give an empty string.
        /// </summary>
        private string GetSendTypeWithDocumentName(string documentName, SendType sendType)
        {
            switch (sendType)
            {
                case SendType.Fax:
                    return "  Faxed " + documentName;
                case SendType.Print:
                    return "  Printed " + documentName;
                case SendType.DirectCommunicationEmail:
                    return "  DirectEmail " + documentName;
                case SendType.SaveToFile:
                    return "  SaveToFile " + documentName;
                case SendType.SecureMail:
                    return "  SecureMail " + documentName;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Prefers the file name over the group name, each passed through Truncate(50). With
        /// neither available, the name is empty.
        /// </summary>
        private string DocumentName(SendableAttachment sendableAttachment)
        {
            var documentName = string.Empty;

            if (sendableAttachment.FileName != null)
            {
                documentName = sendableAttachment.FileName.Truncate(50);
            }
            else if (sendableAttachment.AttachmentGroup != null)
            {
                documentName = sendableAttachment.AttachmentGroup.Truncate(50);
            }

            return documentName;
        }

        private Person FindPerson(ObjectContext context, Guid patientUid)
        {
            PersonFactory factory = new PersonFactory(context);
            return factory.FindObject(patientUid);
        }

        /// <summary>
        /// Converts by underlying numeric value, so each SendType member must keep the same number
        /// as its DisclosureMethods counterpart. The same holds for MapRecipientType.
        /// </summary>
        private RecordDisclosureAudit.DisclosureMethods MapSendType(SendType sendType)
        {
            return (RecordDisclosureAudit.DisclosureMethods)(short)sendType;
        }

        private RecordDisclosureAudit.RecipientTypes MapRecipientType(RecipientTypes recipientType)
        {
            return (RecordDisclosureAudit.RecipientTypes)(short)recipientType;
        }
    }
}
