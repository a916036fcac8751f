/*
 * Fills a read-only, scrolling text box with a description of one attachment. The uid constructor
 * looks the attachment up through its factory, keeps its uid and group uid, and hands it to
 * Describe. Describe builds the text line by line and tries to decode the raw content as a
 * System.Drawing image to add the image lines. FormatSize renders each byte count. SaveData always
 * reports success, so a host dialog can close without any saving step.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Shows the stored file behind one attachment: its names, type, stored and uncompressed
    /// sizes and, for an image, its format, pixel size and resolution. The attachment's group and
    /// uid are kept so the document management filter can fetch its row again.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlImageInformation : PrmDOUserControl
    {
        private readonly TextBox textInformation;

        public ControlImageInformation()
        {
            textInformation = new TextBox();
            textInformation.Multiline = true;
            textInformation.ReadOnly = true;
            textInformation.ScrollBars = ScrollBars.Vertical;
            textInformation.Dock = DockStyle.Fill;
            Controls.Add(textInformation);
            Size = new Size(420, 260);
            Text = "Image Information";
        }

        /// <summary>
        /// AttachmentUid is set before the lookup, so it holds the requested uid even when the
        /// attachment is missing; AttachmentGroupUid then stays Guid.Empty and the box shows only
        /// the missing notice.
        /// </summary>
        public ControlImageInformation(ObjectContext objectContext, Guid attachmentUid) : this()
        {
            AttachmentUid = attachmentUid;
            Attachment attachment = new AttachmentFactory(objectContext).FindObject(attachmentUid);
            if (attachment == null)
            {
                textInformation.Text = "The attachment no longer exists.";
                return;
            }
            AttachmentGroupUid = attachment.AttachmentGroupUid;
            textInformation.Text = Describe(attachment);
        }

        public Guid AttachmentGroupUid { get; private set; }

        public Guid AttachmentUid { get; private set; }

        /// <summary>
        /// Nothing is edited here.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// Lines come in a fixed order: names, type and sizes first, then the image lines only if
        /// the content decodes.
        /// </summary>
        private static string Describe(Attachment attachment)
        {
            var text = new StringBuilder();
            text.AppendLine("Name: " + attachment.Name);
            text.AppendLine("File name: " + attachment.FileName);
            text.AppendLine("File extension: " + attachment.FileExtension);
            text.AppendLine("Content type: " + attachment.AttachmentContentType);
            text.AppendLine("Stored size: " + FormatSize(attachment.AttachmentContentSize));
            // The uncompressed size line appears only for a positive value; a zero size is left
            // out.
            if (attachment.UncompressedAttachmentContentSize > 0)
                text.AppendLine("Uncompressed size: " + FormatSize(attachment.UncompressedAttachmentContentSize));

            // Null or empty content skips decoding, so such attachments get only the file lines.
            byte[] content = attachment.RawAttachment == null ? null : attachment.RawAttachment.AttachmentContent;
            if (content != null && content.Length > 0)
            {
                // A failed decode is swallowed: ArgumentException for data that is not an image,
                // ExternalException or OutOfMemoryException from GDI+. Any image lines already
                // appended stay, and the control still opens.
                try
                {
                    // The stream must stay open for as long as the Image is used, so both are
                    // disposed together after the last property is read.
                    using (var stream = new MemoryStream(content))
                    using (Image image = Image.FromStream(stream))
                    {
                        text.AppendLine("Image format: " + new System.Drawing.ImageFormatConverter().ConvertToString(image.RawFormat));
                        text.AppendLine(string.Format("Dimensions: {0} x {1} pixels", image.Width, image.Height));
                        text.AppendLine(string.Format("Resolution: {0:0} x {1:0} dpi", image.HorizontalResolution, image.VerticalResolution));
                        text.AppendLine("Bits per pixel: " + Image.GetPixelFormatSize(image.PixelFormat));
                        // Page frames are counted as for a multi-page TIFF; a single page adds no
                        // line.
                        int pages = image.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
                        if (pages > 1)
                            text.AppendLine("Pages: " + pages);
                    }
                }
                catch (ArgumentException)
                {
                    // Not an image the runtime can read (PDF, document, compressed content).
                }
                catch (Exception ex) when (ex is System.Runtime.InteropServices.ExternalException || ex is OutOfMemoryException)
                {
                }
            }
            return text.ToString();
        }

        private static string FormatSize(int bytes)
        {
            // From 1024 bytes up, kilobytes are shown with the exact byte count. For example, 2048
            // gives "2 KB (2,048 bytes)", while 900 gives "900 bytes".
            return bytes >= 1024 ? string.Format("{0:#,##0} KB ({1:#,##0} bytes)", bytes / 1024.0, bytes) : bytes + " bytes";
        }
    }
}
