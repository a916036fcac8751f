/*
 * Stamps a disclosure header and footer onto an RTF or PDF attachment. It loads the attachment
 * into a text control hosted on an invisible form, removes empty pages, and saves the result back
 * to bytes. The attachment type comes from the file name's extension, and only "rtf" and "pdf" are
 * processed; any other type is left untouched. AttachmentBytes returns the original bytes until
 * one of the two processing paths has saved a result, and the new bytes after that.
 */
#region Using Directives

using System.Collections.Specialized;
using System.Windows.Forms;
using FrameworkBO.Util.AttachmentOutput;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.BaseControls;
using TXTextControl;
using ViewMode = TXTextControl.ViewMode;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal class AttachmentHeadersAndFooters
    {
        #region Fields

        private readonly string fileNameWithExtension;
        private readonly byte[] originalBytes;

        /// <summary>
        /// Set only after a processing path has saved its output. It decides whether
        /// AttachmentBytes returns originalBytes or updatedBytes.
        /// </summary>
        private bool hasBeenUpdated;
        private byte[] updatedBytes;

        #endregion

        #region Constructors

        public AttachmentHeadersAndFooters(byte[] bytes, string fileNameWithExtension)
        {
            originalBytes = bytes;
            this.fileNameWithExtension = fileNameWithExtension;
            hasBeenUpdated = false;
        }

        #endregion

        #region Public Properties

        public byte[] AttachmentBytes
        {
            get
            {
                if (!hasBeenUpdated)
                    return originalBytes;
                return updatedBytes;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Picks the path by normalized extension: RTF is loaded as a string stream and PDF as a
        /// binary stream. Both paths read originalBytes, so calling this again processes the
        /// original document again rather than the previous result.
        /// </summary>
        public void AddHeadersAndFootersIfMissing(NameValueCollection parameters)
        {
            string attachmentTypeFromFileExtension = AttachmentTypeNormalizer.GetAttachmentTypeFromFileExtension(
                fileNameWithExtension);

            if (attachmentTypeFromFileExtension == "rtf")
            {
                AddHeaderAndFootersToStringStreamTypeDocument(parameters, StringStreamType.RichTextFormat);
                return;
            }

            if (attachmentTypeFromFileExtension == "pdf")
            {
                AddHeaderAndFootersToBinaryStreamTypeDocument(parameters, BinaryStreamType.AdobePDF);
            }
        }

        #endregion

        #region Methods

        private void AddHeaderAndFootersToStringStreamTypeDocument(NameValueCollection parameters,
            StringStreamType stringStreamType)
        {
            // The text control is added to a form shown with zero opacity and no taskbar entry, so
            // the control is created and laid out without appearing on screen. The form and the
            // control are both disposed when the block ends.
            using (var form = new PrmForm())
            using (var prmTextControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
            {
                form.ShowInTaskbar = false;
                form.AllowTransparency = true;
                form.Opacity = 0;
                form.Controls.Add((Control)prmTextControl);
                form.Show();
                form.Update();

                prmTextControl.ViewMode = ViewMode.SinglePage;
                // RTF is text, so the bytes are decoded to a string before loading, and the saved
                // string is encoded back to bytes afterwards.
                string rtf = EncodingUtil.BytesToString(originalBytes);
                prmTextControl.Load(rtf, stringStreamType);
                var attachmentOutputFormatting = new AttachmentOutputFormatting(parameters);
                // Empty pages are removed before the disclosure header and footer are added. The
                // false flag tells the formatter this is a string-stream document.
                attachmentOutputFormatting.RemoveEmptyPages(prmTextControl);
                attachmentOutputFormatting.AddDisclosureHeaderAndFooter(prmTextControl, binaryStreamType: false);
                string richText;
                prmTextControl.Save(out richText, stringStreamType);
                updatedBytes = EncodingUtil.StringToBytes(richText);

                // Set only after the save completes, so if loading or saving throws,
                // AttachmentBytes keeps returning the original bytes.
                hasBeenUpdated = true;
                form.Close();
            }
        }

        private void AddHeaderAndFootersToBinaryStreamTypeDocument(NameValueCollection parameters,
            BinaryStreamType binaryStreamType)
        {
            using (var form = new PrmForm())
            using (var prmTextControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
            {
                form.ShowInTaskbar = false;
                form.AllowTransparency = true;
                form.Opacity = 0;
                form.Controls.Add((Control)prmTextControl);
                form.Show();
                form.Update();

                prmTextControl.ViewMode = ViewMode.SinglePage;
                prmTextControl.Load(originalBytes, binaryStreamType);
                var attachmentOutputFormatting = new AttachmentOutputFormatting(parameters);
                attachmentOutputFormatting.RemoveEmptyPages(prmTextControl);
                attachmentOutputFormatting.AddDisclosureHeaderAndFooter(prmTextControl, binaryStreamType: true);
                // Metadata is read from originalBytes and reapplied only when a title is present.
                // In that case a null or empty subject or author becomes an empty string, and the
                // creation date is copied as is. Without a title the PDF is saved with default
                // settings.
                PdfDocumentProperties originalPdfProperties = PdfReaderUtil.GetDocumentPropertiesFromPdf(originalBytes);
                if (!string.IsNullOrEmpty(originalPdfProperties.Title))
                {
                    var saveSettings = new SaveSettings
                    {
                        DocumentTitle = originalPdfProperties.Title,
                        DocumentSubject = string.IsNullOrEmpty(originalPdfProperties.Subject)
                            ? ""
                            : originalPdfProperties.Subject,
                        Author = string.IsNullOrEmpty(originalPdfProperties.Author) ? "" : originalPdfProperties.Author,
                        CreationDate = originalPdfProperties.CreationDate
                    };
                    prmTextControl.Save(out updatedBytes, binaryStreamType, saveSettings);
                }
                else
                {
                    prmTextControl.Save(out updatedBytes, binaryStreamType);
                }

                hasBeenUpdated = true;
                form.Close();
            }
        }

        #endregion
    }
}
