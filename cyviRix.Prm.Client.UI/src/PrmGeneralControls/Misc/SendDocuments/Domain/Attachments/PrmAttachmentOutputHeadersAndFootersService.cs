/*
 * Implements the framework header-and-footer service by creating a PrmAttachmentHeadersAndFooters
 * for each call with the injected factories.
 */
using System.Collections.Specialized;
using FrameworkBO.Util.AttachmentOutput;
using cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    public class PrmAttachmentOutputHeadersAndFootersService : FrameworkBO.Interfaces.IAttachmentOutputHeadersAndFootersService
    {
        private readonly IPrmTextControlFactory _prmTextControlFactory;
        private readonly IAttachmentFormatterFactory _attachmentFormatterFactory;

        public PrmAttachmentOutputHeadersAndFootersService(IPrmTextControlFactory prmTextControlFactory, IAttachmentFormatterFactory attachmentFormatterFactory)
        {
            _prmTextControlFactory = prmTextControlFactory;
            _attachmentFormatterFactory = attachmentFormatterFactory;
        }

        /// <summary>
        /// Returns the updated bytes for RTF or PDF files. For any other type it returns the same
        /// array that was passed in.
        /// </summary>
        public byte[] AddHeadersAndFootersIfMissing(NameValueCollection parameters, byte[] bytes, string fileNameWithExtension)
        {
            var headersAndFooters = new PrmAttachmentHeadersAndFooters(_prmTextControlFactory, _attachmentFormatterFactory, bytes, fileNameWithExtension);
            headersAndFooters.AddHeadersAndFootersIfMissing(parameters);
            return headersAndFooters.AttachmentBytes;
        }
    }
}
