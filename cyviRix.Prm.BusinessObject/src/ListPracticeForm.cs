/*
 * Lets a practice form store file content in an attachment. ImportContent reuses the first
 * attachment of the form's attachment group. If there is none, it creates a new attachment and
 * group in the form's object context and links form, group and attachment by uid. It then sets the
 * file name and, when given, the extension and content type. It puts the bytes into the
 * attachment's raw attachment, creating that record if it is missing, and records the content
 * length.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPracticeForm : ListPracticeFormBase
    {
        protected internal ListPracticeForm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {

        }

        /// <summary>Imports the content into the form's attachment.</summary>
        /// <param name="fileName">Name of the file. Use to override the Attachment.FileName.</param>
        public void ImportContent(string fileName, string fileExtension, Byte[] content)
        {
            AttachmentGroup attachmentGroup = AttachmentGroup;
            Attachment attachment = null;

            // Reuse happens only when the group exists, has attachments and its first entry is not
            // null; any further attachments in the group are left untouched.
            if (attachmentGroup != null
                    && attachmentGroup.AttachmentAttachmentGroup.Count > 0
                    && attachmentGroup.AttachmentAttachmentGroup[0] != null
                )
            {
                attachment = attachmentGroup.AttachmentAttachmentGroup[0];
            }
            else
            {
                AttachmentFactory attachmentFactory = new AttachmentFactory(this.Context);
                attachment = attachmentFactory.CreateObject();
                attachment.Notes = "Attachment is associated with a PracticeForm.";

                AttachmentGroupFactory attachmentGroupFactory = new AttachmentGroupFactory(this.Context);
                attachmentGroup = attachmentGroupFactory.CreateObject();
                attachmentGroup.Notes = "AttachmentGroup is associated with a PracticeForm.";

                // Both links are made through uids, so the new group becomes the form's attachment
                // group and holds the new attachment.
                attachment.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
                this.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
            }

            attachment.FileName = fileName;
            // An empty extension leaves the attachment's current extension and content type as
            // they were, which matters when an existing attachment is reused.
            if (fileExtension != string.Empty)
            {
                attachment.FileExtension = fileExtension;
                // The content type gets the same value as the extension, so an extension of "pdf"
                // sets both fields to "pdf".
                attachment.AttachmentContentType = attachment.FileExtension;
            }

            RawAttachment rawAttachment = attachment.RawAttachment;
            if (rawAttachment == null)
            {
                RawAttachmentFactory raf = new RawAttachmentFactory(attachment.Context);
                // The raw attachment is created in the attachment's own context and keyed by the
                // attachment's uid.
                rawAttachment = raf.CreateObject(attachment.AttachmentUid);
            }

            rawAttachment.AttachmentContent = content;
            // The size is read back from the stored array, so 2048 bytes of content give an
            // AttachmentContentSize of 2048.
            attachment.AttachmentContentSize = rawAttachment.AttachmentContent.Length;
        }
    }
}
