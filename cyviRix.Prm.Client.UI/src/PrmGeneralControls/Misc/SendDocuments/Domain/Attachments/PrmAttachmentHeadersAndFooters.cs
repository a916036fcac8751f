/*
 * Adds disclosure headers and footers to one attachment, with a path chosen by its normalized
 * type. RTF is loaded into a text control hosted on an invisible form, formatted and saved back as
 * RTF. PDF goes straight through a formatter built from the factory. Until one of these paths
 * finishes, AttachmentBytes returns the original array, so other types pass through unchanged.
 */
using System.Collections.Specialized;
using FrameworkBO.Util.AttachmentOutput;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using TXTextControl;
using cyviRix.Prm.Client.UI.Attachments;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal class PrmAttachmentHeadersAndFooters
    {
        private readonly string fileNameWithExtension;
        private readonly byte[] originalBytes;
        /// <summary>
        /// Set only after updatedBytes has been assigned, so AttachmentBytes switches to the new
        /// data only once a path has completed.
        /// </summary>
        private bool hasBeenUpdated;
        private byte[] updatedBytes;

        private readonly IPrmTextControlFactory _prmTextControlFactory;
        private readonly IAttachmentFormatterFactory _attachmentFormatterFactory;

        public PrmAttachmentHeadersAndFooters(IPrmTextControlFactory prmTextControlFactory, IAttachmentFormatterFactory attachmentFormatterFactory, byte[] bytes, string fileNameWithExtension)
        {
            originalBytes = bytes;
            this.fileNameWithExtension = fileNameWithExtension;
            hasBeenUpdated = false;

            _prmTextControlFactory = prmTextControlFactory;
            _attachmentFormatterFactory = attachmentFormatterFactory;
        }

        public byte[] AttachmentBytes
        {
            // If a path throws before finishing, this still returns the original bytes.
            get { return hasBeenUpdated ? updatedBytes : originalBytes; }
        }

        /// <summary>
        /// Only the normalized types "rtf" and "pdf" are handled, and any other value leaves the
        /// attachment as it was.
        /// </summary>
        public void AddHeadersAndFootersIfMissing(NameValueCollection parameters)
        {
            switch (AttachmentTypeNormalizer.GetAttachmentTypeFromFileExtension(fileNameWithExtension))
            {
                    case "rtf":
                    AddHeaderAndFootersToStringStreamTypeDocument(parameters, StringStreamType.RichTextFormat);
                    return;

                    case "pdf":
                    AddHeaderAndFootersToPdf(parameters);
                    return;
            }
        }
        
        /// <summary>
        /// The control is added to a form that is shown and updated but has zero opacity and no
        /// taskbar entry, so it is live on screen without being visible.
        /// </summary>
        private void AddHeaderAndFootersToStringStreamTypeDocument(NameValueCollection parameters, StringStreamType stringStreamType)
        {
            using (var form = new PrmForm())
            {
                using (IPrmTextControl textControl = _prmTextControlFactory.Create())
                {
                    form.ShowInTaskbar = false;
                    form.AllowTransparency = true;
                    form.Opacity = 0;
                    form.Controls.Add((System.Windows.Forms.Control)textControl);
                    form.Show();
                    form.Update();

                    textControl.ViewMode = TXTextControl.ViewMode.Draft;
                    // The bytes become a string here because Load is given a StringStreamType. The
                    // saved string is turned back into bytes the same way further down.
                    var original = EncodingUtil.BytesToString(originalBytes);
                    textControl.Load(original, stringStreamType);
                    using (var formatter = _attachmentFormatterFactory.CreateForNonPdf(parameters, textControl, false))
                    {
                        // Empty pages are removed before the disclosure header and footer are
                        // added.
                        formatter.RemoveEmptyPages();
                        formatter.AddDisclosureHeaderAndFooter();
                    }
                    string updated;
                    textControl.Save(out updated, stringStreamType);
                    updatedBytes = EncodingUtil.StringToBytes(updated);
                    hasBeenUpdated = true;
                    // The form is closed only after the updated bytes have been captured.
                    form.Close();
                }
            }
        }

        private void AddHeaderAndFootersToPdf(NameValueCollection parameters)
        {
            // Input and output are both AdobePDF. The result of SaveForPrint replaces the
            // original.
            using (IAttachmentOutputFormatter formatter = _attachmentFormatterFactory.Create(parameters, originalBytes, BinaryStreamType.AdobePDF, BinaryStreamType.AdobePDF))
            {
                formatter.RemoveEmptyPages();
                formatter.AddDisclosureHeaderAndFooter();
                updatedBytes = formatter.SaveForPrint();
                hasBeenUpdated = true;
            }
        }
    }
}
