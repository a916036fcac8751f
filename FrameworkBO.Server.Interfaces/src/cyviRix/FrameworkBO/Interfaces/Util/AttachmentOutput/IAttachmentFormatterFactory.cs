using System.Collections.Specialized;
using TXTextControl;

namespace cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput
{
    public interface IAttachmentFormatterFactory
    {
        IAttachmentOutputFormatter Create(NameValueCollection headerAndFooterData, byte[] data, BinaryStreamType loadType, BinaryStreamType saveType);
        /// <summary>A formatter of a document already loaded in the text control (binaryStreamType: not RTF).</summary>
        IAttachmentOutputFormatter CreateForNonPdf(NameValueCollection headerAndFooterData, global::FrameworkBO.FormattingTemplates.ITextControl textControl, bool binaryStreamType);
    }
}
