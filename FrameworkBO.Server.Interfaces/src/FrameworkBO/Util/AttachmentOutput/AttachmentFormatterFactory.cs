using System;
using System.Collections.Specialized;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput;
using FrameworkBO.FormattingTemplates;
using TXTextControl;

namespace FrameworkBO.Util.AttachmentOutput
{
    /// <summary>Makes the formatters that add the disclosure header and footer to an attachment's document.</summary>
    public class AttachmentFormatterFactory : IAttachmentFormatterFactory
    {
        private readonly ITextControlFactory textControlFactory;

        public AttachmentFormatterFactory(ITextControlFactory textControlFactory)
        {
            this.textControlFactory = textControlFactory;
        }

        /// <summary>A formatter of the document (data, read as loadType) in a new text control; SaveForPrint writes it as saveType.</summary>
        public IAttachmentOutputFormatter Create(NameValueCollection headerAndFooterData, byte[] data, BinaryStreamType loadType, BinaryStreamType saveType)
        {
            if (textControlFactory == null)
                throw new InvalidOperationException("No text control factory to load the attachment into.");
            ITextControl textControl = textControlFactory.Create();
            textControl.Append(data, loadType, AppendSettings.None);
            return new AttachmentOutputFormatter(headerAndFooterData, textControl, true, saveType, true);
        }

        /// <summary>A formatter of the document already loaded in the text control (RTF or binary as binaryStreamType says).</summary>
        public IAttachmentOutputFormatter CreateForNonPdf(NameValueCollection headerAndFooterData, ITextControl textControl, bool binaryStreamType)
        {
            return _CreateForNonPdf(headerAndFooterData, textControl, binaryStreamType);
        }

        public static IAttachmentOutputFormatter _CreateForNonPdf(NameValueCollection headerAndFooterData, ITextControl textControl, bool binaryStreamType)
        {
            return new AttachmentOutputFormatter(headerAndFooterData, textControl, binaryStreamType);
        }
    }
}
