using System;
using System.IO;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.FormattingTemplates;
using TXTextControl;

namespace FrameworkBO.Util.AttachmentOutput
{
    /// <summary>
    /// Converts an attachment's document (RTF, Word) to PDF in a text control. Until a conversion ran, the
    /// file name and bytes are the original ones; afterwards the name ends in .pdf and the bytes are the PDF.
    /// </summary>
    public class AttachmentConverter : IConvertedAttachment
    {
        private readonly ITextControlFactory textControlFactory;
        protected string originalFileNameWithExtension;
        protected byte[] originalAttachmemtBytes;
        protected byte[] convertedAttachmentBytes;
        private bool converted;

        public AttachmentConverter(ITextControlFactory textControlFactory, byte[] bytes, string origFileNameWithExtension)
        {
            this.textControlFactory = textControlFactory;
            originalAttachmemtBytes = bytes;
            originalFileNameWithExtension = origFileNameWithExtension;
        }

        public string FileNameWithExtension
        {
            get { return converted ? Path.ChangeExtension(originalFileNameWithExtension, ".pdf") : originalFileNameWithExtension; }
        }

        public byte[] AttachmentBytes
        {
            get { return converted ? convertedAttachmentBytes : originalAttachmemtBytes; }
        }

        /// <summary>Converts an .rtf document; others are left as they are.</summary>
        public void ConvertRtfToPdf()
        {
            if (HasExtension(".rtf"))
                Convert(BinaryStreamType.InternalFormat, true);
        }

        /// <summary>Converts a .doc/.docx document; others are left as they are.</summary>
        public void ConvertDocToPdf()
        {
            if (HasExtension(".doc"))
                Convert(BinaryStreamType.MSWord, false);
            else if (HasExtension(".docx"))
                Convert(BinaryStreamType.WordprocessingML, false);
        }

        /// <summary>From now on the converted bytes and the .pdf name are answered.</summary>
        protected void DocumentHasBeenConverted()
        {
            converted = true;
        }

        protected virtual ITextControl CreateTextControl()
        {
            return textControlFactory.Create();
        }

        private bool HasExtension(string extension)
        {
            return string.Equals(Path.GetExtension(originalFileNameWithExtension ?? string.Empty), extension, StringComparison.OrdinalIgnoreCase);
        }

        private void Convert(BinaryStreamType loadType, bool rtf)
        {
            ITextControl textControl = CreateTextControl();
            try
            {
                if (rtf)
                    textControl.Load(System.Text.Encoding.Default.GetString(originalAttachmemtBytes), StringStreamType.RichTextFormat);
                else
                    textControl.Append(originalAttachmemtBytes, loadType, AppendSettings.None);
                textControl.Save(out convertedAttachmentBytes, BinaryStreamType.AdobePDF);
                DocumentHasBeenConverted();
            }
            finally
            {
                (textControl as IDisposable)?.Dispose();
            }
        }
    }
}
