/*
 * Turns attachment group identifiers into SendableAttachment records, summarizes the attachments
 * that belong to one patient, and loads the bytes to send for an attachment.
 * CreateSendableAttachmentsFromRelAttachmentGroup produces the list that CreatePatientSummaries
 * and AddSendableAttachmentsToSendableAttachmentDocument consume. GetListOfRelAttachmentGroups
 * works the other way, from loaded attachments to distinct group identifiers. Every lookup goes
 * through a factory bound to the ObjectContext the caller passes in.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    using Domain;
    using Neo.Core;
    using BusinessObject;
    using Client.UI.Attachments;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    internal class AttachmentRepository : IAttachmentRepository
    {
        /// <summary>
        /// Returns null both for an empty patientUid and when no sendable attachment for that
        /// patient resolves to a stored Attachment. Example: three sendables, two of them for the
        /// patient and one of those no longer found, give DocumentsCount 1.
        /// </summary>
        public SendableAttachmentPatientSummary CreatePatientSummaries(ObjectContext objectContext, Guid patientUid, IList<SendableAttachment> sendableAttachments)
        {
            if (patientUid == Guid.Empty)
            {
                return null;
            }

            SendableAttachmentPatientSummary summary = null;

            foreach (SendableAttachment sendableAttachment in sendableAttachments)
            {
                if (sendableAttachment.PatientUid != patientUid)
                {
                    continue;
                }

                Attachment attachment = FindAttachment(objectContext, sendableAttachment.AttachmentUid);

                if (attachment == null)
                {
                    continue;
                }

                if (summary == null)
                {
                    summary = new SendableAttachmentPatientSummary(patientUid);
                }

                summary.DocumentsCount++;

                // This is assigned for every counted attachment, so the flag reflects the last one
                // counted. IsClinicalSummary likewise keeps an earlier value when a later
                // attachment has no formatting template.
                summary.IsCda = attachment.CDASectionUid != Guid.Empty;

                if (attachment.FormattingTemplateUid != Guid.Empty)
                {
                    summary.IsClinicalSummary = attachment.FormattingTemplate.QualifiesAsClinicalSummary;
                }

                // Only set visit identifiers are collected. AuditRepository uses a single
                // collected visit as the disclosure's visit.
                if (sendableAttachment.VisitUid != Guid.Empty)
                {
                    summary.VisitUids.Add(sendableAttachment.VisitUid);
                }
            }

            return summary;
        }

        public void AddSendableAttachmentsToSendableAttachmentDocument(ISendableAttachmentDocument sad, IList<SendableAttachment> sendableAttachments)
        {
            foreach (SendableAttachment sendableAttachment in sendableAttachments)
            {
                sad.Add(sendableAttachment);
            }
        }

        /// <summary>
        /// Groups that are not found are skipped. patientUid ends as the PersonUid of the last
        /// group found, or Guid.Empty when none resolve. Every attachment in a group gets that
        /// group's person and visit.
        /// </summary>
        public IList<SendableAttachment> CreateSendableAttachmentsFromRelAttachmentGroup(ObjectContext objectContext, IEnumerable<Guid> relAttachmentGroups, out Guid patientUid)
        {
            patientUid = Guid.Empty;
            var sendableAttachments = new List<SendableAttachment>();
            foreach (var relAttachmentGroupGuid in relAttachmentGroups)
            {
                RelAttachmentGroupFactory factory = new RelAttachmentGroupFactory(objectContext);
                RelAttachmentGroup relAttachmentGroup = factory.FindObject(relAttachmentGroupGuid);

                if (relAttachmentGroup == null)
                {
                    continue;
                }

                patientUid = relAttachmentGroup.PersonUid;

                var attachments = relAttachmentGroup.Attachments;
                sendableAttachments.AddRange(attachments.Cast<Attachment>().Select(attachment => this.CreateSendableAttachment(attachment, relAttachmentGroup.PersonUid, relAttachmentGroup.VisitUid)));
            }

            return sendableAttachments;
        }

        public Attachment FindAttachment(ObjectContext context, Guid attachmentUid)
        {
            AttachmentFactory attachmentFactory = new AttachmentFactory(context);
            Attachment attachment = attachmentFactory.FindObject(attachmentUid);
            return attachment;
        }

        /// <summary>
        /// Sources are tried in a fixed order: ink image, then consent-form data, then a file on
        /// disk when the stored size is present but zero and a path is given, and finally the
        /// stored raw content.
        /// </summary>
        public byte[] GetAttachmentContents(Attachment attachment)
        {
            //display ink attachment
            if (attachment.RawAttachment.InkImage != null && attachment.RawAttachment.InkImage.Length != 0)
            {
                var attachmentViewerInk = new PrintAttachment_Ink(attachment);
                return attachmentViewerInk.AttachmentContent;
            }

            //display consent form attachment
            if (attachment.ConsentFormUid != Guid.Empty)
            {
                return attachment.GetConsentAttachmentData;
            }

            if (attachment.AttachmentContentSizeNull.HasValue &&
                attachment.AttachmentContentSize == 0 &&
                !string.IsNullOrEmpty(attachment.FilePath))
            {
                // FileShare.Read lets other readers keep the file open while it is read whole into
                // a buffer sized to its length.
                using (var stream = new FileStream(attachment.FilePath, FileMode.Open, System.IO.FileAccess.Read, FileShare.Read))
                {
                    var data = new byte[stream.Length];
                    stream.Read(data, 0, (int)stream.Length);

                    return data;
                }

            }

            return attachment.RawAttachment.AttachmentContent;
        }

        public IList<Guid> GetListOfRelAttachmentGroups(IEnumerable<Attachment> attachments)
        {
            var relAttachmentGroups = new List<Guid>();
            // The Contains test runs lazily while the loop adds to the list, so a group already
            // added is skipped. The result lists each group once, in order of first appearance,
            // and attachments without a group are ignored.
            foreach (var attachment in attachments.Where(attachment => attachment.RelAttachmentGroup != null && !relAttachmentGroups.Contains(attachment.RelAttachmentGroup.RelAttachmentGroupUid)))
            {
                relAttachmentGroups.Add(attachment.RelAttachmentGroup.RelAttachmentGroupUid);
            }

            return relAttachmentGroups;
        }

        /// <summary>
        /// An attachment counts as linked when it has no stored content and no graphic note.
        /// AttachmentGroup holds the group's name, or an empty string when there is no group.
        /// </summary>
        private SendableAttachment CreateSendableAttachment(Attachment attachment, Guid patientUid, Guid visitUid)
        {
            return new SendableAttachment
            {
                AttachmentUid = attachment.AttachmentUid,
                PatientUid = patientUid,
                FileName = attachment.FileName,
                FileExtension = attachment.FileExtension,
                AttachmentGroup = attachment.AttachmentGroup != null ? attachment.AttachmentGroup.Name : string.Empty,
                AttachmentGroupUid = attachment.AttachmentGroupUid,
                IsLinked = attachment.AttachmentContentSize == 0 && attachment.GraphicNoteUid == Guid.Empty,
                VisitUid = visitUid
            };
        }
    }
}
