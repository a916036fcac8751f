/*
 * Rotates an attachment's stored document and re-encodes picture attachments as JPEG, writing the
 * new bytes back to the attachment's raw content and size through an object context opened per
 * call. RotateDocument turns the client's rotation name into a RotateFlipType, then sends PDFs
 * through TurnPdf and other content through System.Drawing. CompressAttachment, a server task,
 * keeps the JPEG only when it is smaller. Both answer false rather than throw when no attachment
 * is found.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.ImageProcessing;
using Neo.Core;

namespace cyviRix.ApplicationServer.Images
{
    /// <summary>
    /// Server methods on an attachment's document. A picture is turned with System.Drawing, a PDF by the LEADTOOLS
    /// codecs' PDF engine.
    /// </summary>
    public class PrmPDF
    {
        /// <summary>Turns the attachment's document: rotation is the client's option by name (Clockwise, Counterclockwise, Flip); saves.</summary>
        public bool RotateDocument(IDBContext dbContext, Guid attachmentUid, object rotation)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("PrmPDF", true))
            {
                Attachment attachment = new AttachmentFactory(objectContext).FindObject(attachmentUid);
                if (attachment == null || attachment.RawAttachment == null)
                    return false;
                RotateFlipType turn;
                // Convert.ToString turns any value, including null or an unknown name, into a
                // string that falls to the default half turn.
                switch (Convert.ToString(rotation))
                {
                    case "Clockwise": turn = RotateFlipType.Rotate90FlipNone; break;
                    case "Counterclockwise": turn = RotateFlipType.Rotate270FlipNone; break;
                    default: turn = RotateFlipType.Rotate180FlipNone; break;
                }
                // Only the extension decides the PDF path, ignoring one leading dot and case, so
                // "PDF" and ".pdf" both go to TurnPdf; a null extension takes the picture path.
                if (string.Equals(attachment.FileExtension?.TrimStart('.'), "pdf", StringComparison.OrdinalIgnoreCase))
                {
                    attachment.RawAttachment.AttachmentContent = TurnPdf(attachment.RawAttachment.AttachmentContent, turn);
                }
                else
                {
                    using (var input = new MemoryStream(attachment.RawAttachment.AttachmentContent))
                    using (Image picture = Image.FromStream(input))
                    using (var output = new MemoryStream())
                    {
                        // Read before the rotation, since the turned picture is saved back in the
                        // format it was loaded in.
                        ImageFormat format = picture.RawFormat;
                        picture.RotateFlip(turn);
                        picture.Save(output, format);
                        attachment.RawAttachment.AttachmentContent = output.ToArray();
                    }
                }
                // The stored size follows the new content, whose length can change after
                // re-encoding.
                attachment.AttachmentContentSize = attachment.RawAttachment.AttachmentContent.Length;
                objectContext.SaveChanges();
                return true;
            }
        }

        /// <summary>Every page of the PDF turned as the picture would be, through the LEADTOOLS codecs' PDF engine.</summary>
        private static byte[] TurnPdf(byte[] pdf, RotateFlipType turn)
        {
            using (RasterCodecs codecs = new RasterCodecs())
            using (RasterImage document = codecs.Load(new MemoryStream(pdf)))
            using (MemoryStream output = new MemoryStream())
            {
                // Angles are in hundredths of a degree: Rotate90FlipNone gives 9000 (a quarter
                // turn), Rotate270FlipNone gives -9000 (a quarter turn the other way), and
                // anything else gives 18000.
                RotateCommand command = new RotateCommand { Angle = turn == RotateFlipType.Rotate90FlipNone ? 9000 : turn == RotateFlipType.Rotate270FlipNone ? -9000 : 18000 };
                // Pages are numbered from 1, and each must be selected through Page before the
                // command acts on it.
                for (int page = 1; page <= document.PageCount; page++)
                {
                    document.Page = page;
                    command.Run(document);
                }
                // Written back as PDF at the bits per pixel the document was loaded with.
                codecs.Save(document, output, RasterImageFormat.RasPdf, document.BitsPerPixel);
                return output.ToArray();
            }
        }
    }

    /// <summary>
    /// Server task {attachment uid}: stores a picture attachment as a JPEG when that is smaller; answers whether it
    /// was compressed (false for other documents or when JPEG is not smaller).
    /// </summary>
    public class CompressAttachment : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            // A missing or non-Guid first argument becomes Guid.Empty and is looked up like any
            // uid; when nothing is found, the answer is false.
            Guid attachmentUid = args.Length > 0 && args[0] is Guid ? (Guid)args[0] : Guid.Empty;
            using (ObjectContext objectContext = dbContext.GetObjectContext("CompressAttachment", true))
            {
                Attachment attachment = new AttachmentFactory(objectContext).FindObject(attachmentUid);
                byte[] content = attachment?.RawAttachment?.AttachmentContent;
                if (content == null || content.Length == 0)
                    return false;
                byte[] jpeg;
                try
                {
                    using (var input = new MemoryStream(content))
                    using (Image picture = Image.FromStream(input))
                    using (var output = new MemoryStream())
                    {
                        picture.Save(output, ImageFormat.Jpeg);
                        jpeg = output.ToArray();
                    }
                }
                catch (ArgumentException)
                {
                    // Image.FromStream throws ArgumentException for content it cannot read as a
                    // picture, so such documents are left unchanged and answer false.
                    return false;
                }
                // Example: a 400 KB PNG that encodes to 120 KB is replaced; a 500 KB JPEG result,
                // or one of equal size, leaves the original.
                if (jpeg.Length >= content.Length)
                    return false;
                attachment.RawAttachment.AttachmentContent = jpeg;
                attachment.AttachmentContentSize = jpeg.Length;
                attachment.FileExtension = "jpg";
                // A null file name becomes "attachment.jpg"; otherwise only its extension changes,
                // so "scan.png" becomes "scan.jpg".
                attachment.FileName = Path.ChangeExtension(attachment.FileName ?? "attachment", ".jpg");
                objectContext.SaveChanges();
                return true;
            }
        }
    }
}
