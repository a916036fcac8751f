/*
 * Represents one attachment on an approval message, with its approval details, file details, type
 * and optional practice form links. Both constructors fill every property through private setters,
 * so values are fixed after construction. The shorter constructor leaves RelAttachmentGroupUid and
 * PracticeFormUid null; the longer one sets them for practice form attachments.
 */
using AppService.Core.Utilities;
using System;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Values
{
    public class AttachmentValue
    {
        /// <summary>
        /// Backing field for Extension, which stores the formatted value rather than the raw input.
        /// </summary>
        private string _extension;

        /// <summary>
        /// Used for plain attachments; the practice form links stay null.
        /// </summary>
        public AttachmentValue(Guid attachmentUid, Guid? approvedByUid, string approvedBy, DateTime? approvedDate, string extension, 
            string fileName, DateTime lastModifiedDate, string name, string notes, Guid attachmentTypeUid, string attachmentTypeName)
        {
            Notes = notes;
            Name = name;
            LastModifiedDate = lastModifiedDate;
            FileName = fileName;
            ApprovedDate = approvedDate;
            ApprovedBy = approvedBy;
            ApprovedByUid = approvedByUid;
            AttachmentUid = attachmentUid;
            // Goes through the Extension setter, so the stored value is the output of
            // FileUtilities.FormatFileType.
            Extension = extension;
            AttachmentTypeUid = attachmentTypeUid;
            AttachmentTypeName = attachmentTypeName;
        }

        /// <summary>
        /// Used for practice form attachments, adding the attachment group and practice form
        /// identifiers.
        /// </summary>
        public AttachmentValue(Guid attachmentUid, Guid? approvedByUid, string approvedBy, DateTime? approvedDate, string extension,
            string fileName, DateTime lastModifiedDate, string name, string notes, Guid? relAttachmentGroupUid,
            Guid? practiceFormUid, Guid attachmentTypeUid, string attachmentTypeName)
        {
            Notes = notes;
            Name = name;
            LastModifiedDate = lastModifiedDate;
            FileName = fileName;
            ApprovedDate = approvedDate;
            ApprovedBy = approvedBy;
            ApprovedByUid = approvedByUid;
            AttachmentUid = attachmentUid;
            Extension = extension;
            RelAttachmentGroupUid = relAttachmentGroupUid;
            PracticeFormUid = practiceFormUid;
            AttachmentTypeUid = attachmentTypeUid;
            AttachmentTypeName = attachmentTypeName;
        }

        public Guid? ApprovedByUid { get; private set; }
        public string ApprovedBy { get; private set; }
        public DateTime? ApprovedDate { get; private set; }
        public Guid AttachmentUid { get; private set; }
        /// <summary>
        /// Reading returns the value already formatted at assignment time.
        /// </summary>
        public string Extension { get => _extension; 
            private set { _extension = FileUtilities.FormatFileType(value); } 
        }
        /// <summary>
        /// Nullable here, though both constructors take a non-nullable Guid, so it always has a
        /// value after construction.
        /// </summary>
        public Guid? AttachmentTypeUid { get; private set; }
        public string AttachmentTypeName { get; private set; }
        public string FileName { get; private set; }
        public DateTime LastModifiedDate { get; private set; }
        public string Name { get; private set; }
        public string Notes { get; private set; }
        public Guid? RelAttachmentGroupUid { get; private set; }
        public Guid? PracticeFormUid { get; private set; }
    }
}
