using System.Collections.Specialized;
using TXTextControl;

namespace cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput
{
    public interface IAttachmentFormatterFactory
    {
        IAttachmentOutputFormatter Create(NameValueCollection headerAndFooterData, byte[] data, BinaryStreamType adobePDF3, BinaryStreamType adobePDF4);
    }
}
