/*
 * Implements the framework conversion service. Each call creates a new AttachmentConverter with
 * the injected factory, runs the DOC or RTF conversion and returns that converter as the result,
 * so no state is shared between calls.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    public class PrmAttachmentConverterService : FrameworkBO.Interfaces.IAttachmentConverterService
    {
        private readonly IPrmTextControlFactory _textControlFactory;

        public PrmAttachmentConverterService(IPrmTextControlFactory textControlFactory)
        {
            _textControlFactory = textControlFactory;
        }

        /// <summary>
        /// The returned object is the converter itself, and the caller reads the converted bytes
        /// from it.
        /// </summary>
        public IConvertedAttachment ConvertDocToPdf(byte[] bytes, string origFileNameWithExtension)
        {
            var convertedAttachment = new AttachmentConverter(_textControlFactory, bytes, origFileNameWithExtension);
            convertedAttachment.ConvertDocToPdf();
            return convertedAttachment;
        }

        public IConvertedAttachment ConvertRtfToPdf(byte[] bytes, string origFileNameWithExtension)
        {
            var convertedAttachment = new AttachmentConverter(_textControlFactory, bytes, origFileNameWithExtension);
            convertedAttachment.ConvertRtfToPdf();
            return convertedAttachment;
        }
    }
}
