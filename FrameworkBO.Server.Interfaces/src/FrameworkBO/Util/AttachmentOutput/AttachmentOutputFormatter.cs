using System;
using System.Collections.Specialized;
using cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput;
using FrameworkBO.FormattingTemplates;
using TXTextControl;

namespace FrameworkBO.Util.AttachmentOutput
{
    /// <summary>
    /// Adds the disclosure header ("Header" of the data) and footer ("Printed on ... by PrintedBy", page x of n)
    /// to every section of a document loaded in a text control through AttachmentOutputFormatting;
    /// binaryStreamType tells a binary (e.g. PDF) document from an RTF one. A formatter made for a PDF
    /// owns its text control and disposes it.
    /// </summary>
    public class AttachmentOutputFormatter : IAttachmentOutputFormatter
    {
        private readonly AttachmentOutputFormatting formatting;
        private readonly ITextControl textControl;
        private readonly bool binaryStreamType;
        private readonly BinaryStreamType saveType;
        private readonly bool ownsTextControl;

        public AttachmentOutputFormatter(NameValueCollection headerAndFooterData, ITextControl textControl, bool binaryStreamType)
            : this(headerAndFooterData, textControl, binaryStreamType, BinaryStreamType.AdobePDF, false)
        {
        }

        internal AttachmentOutputFormatter(NameValueCollection headerAndFooterData, ITextControl textControl, bool binaryStreamType, BinaryStreamType saveType, bool ownsTextControl)
        {
            this.formatting = new AttachmentOutputFormatting(headerAndFooterData);
            this.textControl = textControl;
            this.binaryStreamType = binaryStreamType;
            this.saveType = saveType;
            this.ownsTextControl = ownsTextControl;
        }

        public void AddDisclosureHeaderAndFooter()
        {
            formatting.AddDisclosureHeaderAndFooter(textControl, binaryStreamType);
        }

        /// <summary>The header line alone: "Header on date by PrintedBy Page x of n", unless the section has it.</summary>
        public void AddDisclosureHeaderOnly()
        {
            formatting.AddDisclosureHeaderOnly(textControl, binaryStreamType);
        }

        /// <summary>Removes the pages that hold nothing but their page break.</summary>
        public void RemoveEmptyPages()
        {
            formatting.RemoveEmptyPages(textControl);
        }

        /// <summary>Form fields keep their text but can no longer be edited.</summary>
        public void ClearInteractiveFields()
        {
            foreach (TextField field in textControl.TextFields)
                field.Editable = false;
        }

        public byte[] SaveForPrint()
        {
            byte[] data;
            textControl.Save(out data, saveType);
            return data;
        }

        public void Dispose()
        {
            if (ownsTextControl)
                (textControl as IDisposable)?.Dispose();
        }
    }
}
