/*
 * Turns image formats into file extensions and describes an attachment group and its attachments
 * for a patient and visit. The caller fills AttachmentGroupCreationData and adds
 * AttachmentCreationData items to its list. AttachmentCreationService then creates the group, a
 * relation linking the group to the patient and visit, and one attachment per list entry, kept in
 * list order. All of them are saved with a single SaveChanges. The extensions ToFileExtenstion
 * returns start with a dot, which CreateAttachment strips.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using cyviRix.FrameworkBO.Services.Attachments.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Attachments
{
    /// <summary>File extensions of picture formats.</summary>
    public static class ImageFormatToFileExtension
    {
        /// <summary>
        /// Formats are matched by Guid, so any ImageFormat instance with the same format id
        /// matches. A null format gives ".jpg", MemoryBmp counts as ".bmp", and any format not
        /// listed falls back to ".img".
        /// </summary>
        public static string ToFileExtenstion(ImageFormat format)
        {
            if (format == null || format.Guid == ImageFormat.Jpeg.Guid) return ".jpg";
            if (format.Guid == ImageFormat.Png.Guid) return ".png";
            if (format.Guid == ImageFormat.Bmp.Guid || format.Guid == ImageFormat.MemoryBmp.Guid) return ".bmp";
            if (format.Guid == ImageFormat.Gif.Guid) return ".gif";
            if (format.Guid == ImageFormat.Tiff.Guid) return ".tif";
            if (format.Guid == ImageFormat.Emf.Guid) return ".emf";
            if (format.Guid == ImageFormat.Wmf.Guid) return ".wmf";
            if (format.Guid == ImageFormat.Icon.Guid) return ".ico";
            return ".img";
        }
    }

    /// <summary>An attachment group to create for a patient (and visit), with the attachments to put in it.</summary>
    public class AttachmentGroupCreationData
    {
        public Guid AttachmentTypeUid { get; set; }
        public string GroupName { get; set; }
        public Guid PatientUid { get; set; }
        public Guid VisitUid { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// The list is get-only and starts empty: callers add to it rather than replace it, and the
        /// attachments are created in its order.
        /// </summary>
        public List<AttachmentCreationData> AttachmentsToCreateList { get; } = new List<AttachmentCreationData>();

        public static AttachmentGroupCreationData CreateAttachmentGroupCreationData(Guid attachmentTypeUid, string groupName, Guid patientUid, Guid visitUid, string notes)
        {
            return new AttachmentGroupCreationData { AttachmentTypeUid = attachmentTypeUid, GroupName = groupName, PatientUid = patientUid, VisitUid = visitUid, Notes = notes };
        }
    }

    /// <summary>One attachment to create: its type, file extension, file name and content.</summary>
    public class AttachmentCreationData
    {
        public Guid AttachmentTypeUid { get; set; }
        public string FileExtension { get; set; }
        public string FileName { get; set; }
        public byte[] Content { get; set; }

        /// <summary>
        /// The extension may come with or without leading dots; CreateAttachment removes them.
        /// </summary>
        public static AttachmentCreationData CreateAttachmentCreationData(Guid attachmentTypeUid, string fileExtension, string fileName, byte[] content)
        {
            return new AttachmentCreationData { AttachmentTypeUid = attachmentTypeUid, FileExtension = fileExtension, FileName = fileName, Content = content };
        }
    }

    /// <summary>Creates an attachment group of a patient (and visit) with its attachments and saves them.</summary>
    public class AttachmentCreationService : IAttachmentCreationService
    {
        /// <summary>The first attachment created (null when the group holds none).</summary>
        public Attachment CreateAttachment(ObjectContext objectContext, AttachmentGroupCreationData groupData)
        {
            // The group, relation and attachments are only created in the context here; nothing is
            // written until the SaveChanges at the end.
            AttachmentGroup group = new AttachmentGroupFactory(objectContext).CreateObject(Guid.NewGuid());
            group.AttachmentTypeUid = groupData.AttachmentTypeUid;
            group.Name = groupData.GroupName;
            group.Notes = groupData.Notes;
            // The relation is what ties the group to the patient and visit. Both uids are stored
            // as given, so Guid.Empty is stored as Guid.Empty.
            RelAttachmentGroup relation = new RelAttachmentGroupFactory(objectContext).CreateObject(Guid.NewGuid());
            relation.AttachmentGroupUid = group.AttachmentGroupUid;
            relation.PersonUid = groupData.PatientUid;
            relation.VisitUid = groupData.VisitUid;
            Attachment first = null;
            // DisplayOrder counts from 0 in list order: three attachments get 0, 1 and 2.
            int displayOrder = 0;
            foreach (AttachmentCreationData data in groupData.AttachmentsToCreateList)
            {
                Attachment attachment = new AttachmentFactory(objectContext).CreateObject(Guid.NewGuid());
                attachment.AttachmentGroupUid = group.AttachmentGroupUid;
                attachment.AttachmentTypeUid = data.AttachmentTypeUid;
                attachment.FileName = data.FileName;
                // A null extension becomes empty, and all leading dots are removed. For example
                // ".PNG" gives FileExtension "PNG" and content type "png".
                attachment.FileExtension = (data.FileExtension ?? string.Empty).TrimStart('.');
                attachment.AttachmentContentType = attachment.FileExtension.ToLowerInvariant();
                // The size is the content's byte count; null content gives size 0.
                attachment.AttachmentContentSize = data.Content == null ? 0 : data.Content.Length;
                attachment.DisplayOrder = displayOrder++;
                attachment.RawAttachment.AttachmentContent = data.Content;
                // The first attachment created is the return value. With an empty list it stays
                // null, but the group and relation are still saved.
                first = first ?? attachment;
            }
            objectContext.SaveChanges();
            return first;
        }
    }
}
