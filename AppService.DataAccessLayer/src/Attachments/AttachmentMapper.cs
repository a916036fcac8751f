/*
 * Converts Attachment business objects into DTOs: full contents with a file name and extension, a
 * thumbnail, or identity and display fields only. MapToAttachment picks one of three content
 * sources in a fixed order. For raw data it leaves the extension choice to GetExtension, which
 * falls back through graphic-note, consent-form and file-path sources. Every public method returns
 * null for a null attachment.
 */
using AppService.Core.Models.Attachments;
using cyviRix.ApplicationServer.Images;
using cyviRix.Prm.BusinessObject;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Stream = System.IO.Stream;

namespace AppService.DataAccessLayer.Attachments
{
    public static class AttachmentMapper
    {
        public static AttachmentContentsDto MapToAttachment(Attachment attachment)
        {
            if (attachment == null)
            {
                return null;
            }

            // The checks run in order: the stored thumbnail when there is no main data, then ink
            // composited over the image, then the raw data. An attachment with null data and a
            // non-empty thumbnail never reaches the ink branch.
            byte[] attachmentContents;
            string extension;
            // With a null thumbnail, `?.Length > 0` compares null with 0, which is false, so the
            // code moves on to the next branch.
            if (attachment.AttachmentData == null && attachment.ThumbnailAttachmentContent?.Length > 0)
            {
                attachmentContents = attachment.ThumbnailAttachmentContent;
                extension = attachment.ThumbnailAttachmentContentType;
            }
            else if (attachment.RawAttachment.InkImage != null)
            {
                // The 10x10 bitmap serves only to obtain a Graphics object, whose horizontal DPI
                // is passed to the combiner.
                using (var graphics = Graphics.FromImage(new Bitmap(10, 10)))
                using (var combinatedImage = new CombineImageAndInk().Combine(attachment, graphics.DpiX))
                using (var ms = new MemoryStream())
                {
                    // The composite is always encoded as JPEG whatever the source format, which is
                    // why the extension below is the fixed "jpeg".
                    combinatedImage.Save(ms, ImageFormat.Jpeg);
                    attachmentContents = ms.ToArray();
                }
                extension = "jpeg";
            }
            else
            {
                attachmentContents = attachment.AttachmentData;
                extension = GetExtension(attachment);
            }

            // FileNameWithExtension is used unchanged even when the data is a thumbnail or a JPEG
            // composite, so its extension can differ from Extension.
            var fileName = attachment.FileNameWithExtension;
            return new AttachmentContentsDto
            {
                Data = attachmentContents,
                FileName = fileName,
                Extension = extension
            };
        }

        private static string GetExtension(Attachment attachment)
        {
            string ext;

            // A linked graphic note (non-empty GraphicNoteUid) takes precedence over a consent
            // form, which takes precedence over the generic case. Each branch prefers the explicit
            // file extension and falls back to the content type.
            if (attachment.GraphicNoteUid != Guid.Empty)
            {
                ext = attachment.GraphicNote.FileExtension ?? attachment.GraphicNote.AttachmentContentType;
            }
            else if (attachment.ConsentFormUid != Guid.Empty)
            {
                ext = attachment.FileExtension ?? attachment.AttachmentContentType;
            }
            else
            {
                if (attachment.AttachmentContentSizeNull != null && attachment.AttachmentContentSize == 0 && !string.IsNullOrEmpty(attachment.FilePath)) //Dynamic xml form attachments are saved without attachment content; the extension is taken from the file path.
                {
                    // For example, FilePath "form.xml" gives ".xml" from Path.GetExtension, and
                    // Replace strips every dot, leaving "xml".
                    ext = Path.GetExtension(attachment.FilePath).Replace(".", "");
                }
                else
                {
                    ext = attachment.FileExtension ?? attachment.AttachmentContentType;
                }
            }

            // Null becomes an empty string, so this method never returns a null extension.
            return ext ?? string.Empty;
        }
        public static AttachmentContentsDto MapToAttachmentThumbnail(Attachment attachment)
        {
            if (attachment == null)
            {
                return null;
            }

            // The extension is the thumbnail content type, falling back to the attachment's file
            // extension. The name is then built as "<name>_thumbnail.<ext>", so "scan" with "png"
            // gives "scan_thumbnail.png". If both are null, the name ends in "_thumbnail.".
            var thumbnail = new AttachmentContentsDto
            {
                Data = attachment.ThumbnailAttachmentContent,
                Extension = attachment.ThumbnailAttachmentContentType ?? attachment.FileExtension
            };

            thumbnail.FileName = attachment.FileNameWithoutExtension + "_thumbnail." + thumbnail.Extension;

            return thumbnail;
        }

        public static DbAttachmentDto MapToAttachmentInfo(Attachment attachment)
        {
            if (attachment == null)
            {
                return null;
            }

            // No content is loaded here. The extension falls through file extension, then content
            // type, then thumbnail content type.
            var info = new DbAttachmentDto
            {
                AttachmentUid = attachment.AttachmentUid,
                FileName = attachment.FileNameWithExtension,
                Extension = attachment.FileExtension ?? attachment.AttachmentContentType ?? attachment.ThumbnailAttachmentContentType,
                Name = attachment.Name,
                StrikeOut = attachment.StrikeOut
            };
            return info;
        }
    }
}
