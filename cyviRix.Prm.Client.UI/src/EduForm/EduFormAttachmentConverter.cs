/*
 * Builds a PDF from a visit handout for printing. Content comes from the document content passed
 * in when that has bytes, otherwise from the handout's stored attachment. PDF content is returned
 * as it is, while text, RTF, Word, XML and image content is loaded into a hidden print-layout text
 * control made by the injected factory and saved as PDF. Every result passes through Printable,
 * which gives null for empty output and names the document after the visit handout.
 */
using System;
using System.Text;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces.Dto;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.EduForm
{
    /// <summary>
    /// Turns a visit handout's content (the given content, else its handout attachment) into a
    /// printable PDF; every type but PDF goes through a hidden text control.
    /// </summary>
    public class EduFormAttachmentConverter
    {
        private readonly IPrmTextControlFactory textControlFactory;

        public EduFormAttachmentConverter(IPrmTextControlFactory textControlFactory)
        {
            this.textControlFactory = textControlFactory;
        }

        /// <summary>
        /// With an alternate language, the handout of the same external id in that language is
        /// printed when one with an attachment exists.
        /// </summary>
        public PrintablePdfDto GetPrintablePdfForPdfTypeAttachment(ObjectContext objectContext, VisitEduForm vef, Guid alternateLanguageUid, DocumentContentDto documentContentDto)
        {
            ListEduForm eduForm = vef.EduForm;
            // The translated lookup runs only when an alternate language is given, the handout's
            // language differs from it and the handout has an external id; otherwise the handout's
            // own content is used.
            if (alternateLanguageUid != Guid.Empty && eduForm != null && eduForm.LanguageUid != alternateLanguageUid && !string.IsNullOrEmpty(eduForm.ExternalID))
            {
                foreach (ListEduForm translated in new ListEduFormFactory(objectContext).Find("ExternalID = {0} AND LanguageUid = {1}", eduForm.ExternalID, alternateLanguageUid))
                {
                    // The first match with an attachment wins. Matches without one are skipped,
                    // and if none has one the handout's own content is used below.
                    if (translated.AttachmentUid != Guid.Empty)
                        return Printable(vef, translated.Attachment.RawAttachment.AttachmentContent);
                }
            }
            return Printable(vef, Content(vef, documentContentDto));
        }

        /// <summary>
        /// An XML handout is shown through its stylesheet when it has one, else as its XML text.
        /// </summary>
        public PrintablePdfDto GetPrintablePdfForXmlTypeAttachment(ObjectContext objectContext, VisitEduForm vef)
        {
            McKessonEduForm form = new McKessonEduForm(vef.EduForm);
            // With a stylesheet the handout becomes HTML; without one, its raw XML text is loaded
            // as HTML.
            string html = form.HasXsl ? form.GetHTML() : form.XmlDoc.OuterXml;
            return ConvertString(vef, html, TXTextControl.StringStreamType.HTMLFormat);
        }

        public PrintablePdfDto GetPrintablePdfForTextTypeAttachment(ObjectContext objectContext, VisitEduForm vef, DocumentContentDto documentContentDto)
        {
            // Text bytes are decoded as ASCII, while the RTF method below uses the system default
            // encoding.
            return ConvertString(vef, Encoding.ASCII.GetString(Content(vef, documentContentDto)), TXTextControl.StringStreamType.PlainText);
        }

        public PrintablePdfDto GetPrintablePdfForRtfTypeAttachment(ObjectContext objectContext, VisitEduForm vef, DocumentContentDto documentContentDto)
        {
            return ConvertString(vef, Encoding.Default.GetString(Content(vef, documentContentDto)), TXTextControl.StringStreamType.RichTextFormat);
        }

        public PrintablePdfDto GetPrintablePdfForDocTypeAttachment(ObjectContext objectContext, VisitEduForm vef, DocumentContentDto documentContentDto)
        {
            // Only a stored attachment name ending in .docx, in any case, selects
            // WordprocessingML. A missing handout or attachment, or any other name, loads as the
            // older Word format. The name is checked even when the bytes come from the passed
            // content.
            bool docx = vef.EduForm?.Attachment != null && vef.EduForm.Attachment.FileNameWithExtension.EndsWith(".docx", StringComparison.OrdinalIgnoreCase);
            using (IPrmTextControl textControl = CreateTextControl())
            {
                textControl.Load(Content(vef, documentContentDto), docx ? TXTextControl.BinaryStreamType.WordprocessingML : TXTextControl.BinaryStreamType.MSWord);
                return SavePdf(vef, textControl);
            }
        }

        /// <summary>
        /// The image is placed on a page of its own.
        /// </summary>
        public PrintablePdfDto GetPrintablePdfForImageTypeAttachment(ObjectContext objectContext, VisitEduForm vef, DocumentContentDto documentContentDto)
        {
            // The bytes are embedded as a base64 data URI with no image subtype.
            string html = "<html><body><img src='data:image;base64," + Convert.ToBase64String(Content(vef, documentContentDto)) + "'/></body></html>";
            return ConvertString(vef, html, TXTextControl.StringStreamType.HTMLFormat);
        }

        private static byte[] Content(VisitEduForm vef, DocumentContentDto documentContentDto)
        {
            // A content object whose Content is null counts as absent, so the attachment is read
            // instead.
            if (documentContentDto != null && documentContentDto.Content != null)
                return documentContentDto.Content;
            return vef.EduForm.Attachment.RawAttachment.AttachmentContent;
        }

        private PrintablePdfDto ConvertString(VisitEduForm vef, string content, TXTextControl.StringStreamType streamType)
        {
            using (IPrmTextControl textControl = CreateTextControl())
            {
                textControl.Load(content, streamType);
                return SavePdf(vef, textControl);
            }
        }

        private IPrmTextControl CreateTextControl()
        {
            IPrmTextControl textControl = textControlFactory.Create();
            // Each conversion gets a fresh control, which the caller's using block disposes.
            textControl.Visible = false;
            textControl.ViewMode = TXTextControl.ViewMode.PrintLayout;
            return textControl;
        }

        private static PrintablePdfDto SavePdf(VisitEduForm vef, IPrmTextControl textControl)
        {
            byte[] pdf;
            textControl.Save(out pdf, TXTextControl.BinaryStreamType.AdobePDF);
            return Printable(vef, pdf);
        }

        private static PrintablePdfDto Printable(VisitEduForm vef, byte[] pdf)
        {
            if (pdf == null || pdf.Length == 0)
                return null;
            // A visit handout with a null or empty name gives the document name Patient Education
            // and the file name Patient Education.pdf.
            string name = !string.IsNullOrEmpty(vef.Name) ? vef.Name : "Patient Education";
            return new PrintablePdfDto { PdfContent = pdf, DocumentName = name, FileName = name + ".pdf" };
        }
    }
}
